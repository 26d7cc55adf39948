// Stand-in for Unity Game Framework: Entity, the component of an entity instance, which the entity
// component shows, attaches, hides and pools; it holds the shown entity's id, asset, group and relations.
using System.Collections.Generic;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class Entity : MonoBehaviour
    {
        internal int Id { get; set; }

        internal string EntityAssetName { get; set; }

        // The group while the entity is shown; null once it is hidden.
        internal EntityComponent.EntityGroup EntityGroup { get; set; }

        internal EntityLogic Logic { get; set; }

        internal Entity Parent { get; set; }

        internal List<Entity> Children { get; } = new List<Entity>();

        // Instance pool state: a locked instance is never released; lower priority goes first.
        internal bool Locked { get; set; }

        internal int Priority { get; set; }

        internal float ReleaseTime { get; set; }
    }
}
