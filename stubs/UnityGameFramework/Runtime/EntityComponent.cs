// Stand-in for Unity Game Framework: EntityComponent, the entity groups and their entities. An entity asset is
// a blank GameObject named after the asset, carrying Entity and the entity logic type asked for; it shows at
// once, and a hidden instance waits in its group's instance pool to be shown again.
using System;
using System.Collections.Generic;
using System.Linq;
using GameFramework;
using GameFramework.Entity;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class EntityComponent : GameFrameworkComponent
    {
        // A group holds its shown entities and its pool of hidden instances, with the pool's settings.
        internal sealed class EntityGroup : IEntityGroup
        {
            internal readonly string Name;
            internal readonly float InstanceAutoReleaseInterval;
            internal readonly int InstanceCapacity;
            internal readonly float InstanceExpireTime;
            internal readonly int InstancePriority;
            internal readonly Transform Root;
            internal readonly List<Entity> Entities = new List<Entity>();
            internal readonly List<Entity> Instances = new List<Entity>();
            internal float ReleaseTime;

            internal EntityGroup(string name, float instanceAutoReleaseInterval, int instanceCapacity, float instanceExpireTime, int instancePriority, Transform root)
            {
                Name = name;
                InstanceAutoReleaseInterval = instanceAutoReleaseInterval;
                InstanceCapacity = instanceCapacity;
                InstanceExpireTime = instanceExpireTime;
                InstancePriority = instancePriority;
                Root = root;
            }
        }

        readonly List<EntityGroup> groups = new List<EntityGroup>();
        float time;

        public int EntityCount
        {
            get { return groups.Sum(g => g.Entities.Count); }
        }

        public int EntityGroupCount
        {
            get { return groups.Count; }
        }

        EntityGroup FindGroup(string entityGroupName)
        {
            return groups.Find(g => g.Name == entityGroupName);
        }

        public bool HasEntityGroup(string entityGroupName)
        {
            return FindGroup(entityGroupName) != null;
        }

        public IEntityGroup GetEntityGroup(string entityGroupName)
        {
            return FindGroup(entityGroupName);
        }

        public IEntityGroup[] GetAllEntityGroups()
        {
            return groups.ToArray();
        }

        // The group's object is a child of this component's.
        public bool AddEntityGroup(string entityGroupName, float instanceAutoReleaseInterval, int instanceCapacity, float instanceExpireTime, int instancePriority)
        {
            if (HasEntityGroup(entityGroupName))
            {
                return false;
            }
            GameObject groupObject = new GameObject("Entity Group - " + entityGroupName);
            groupObject.transform.SetParent(transform);
            groups.Add(new EntityGroup(entityGroupName, instanceAutoReleaseInterval, instanceCapacity, instanceExpireTime, instancePriority, groupObject.transform));
            return true;
        }

        public bool HasEntity(int entityId)
        {
            return GetEntity(entityId) != null;
        }

        public bool HasEntity(string entityAssetName)
        {
            return GetEntity(entityAssetName) != null;
        }

        public Entity GetEntity(int entityId)
        {
            return GetAllLoadedEntities().FirstOrDefault(e => e.Id == entityId);
        }

        public Entity GetEntity(string entityAssetName)
        {
            return GetEntities(entityAssetName).FirstOrDefault();
        }

        public Entity[] GetEntities(string entityAssetName)
        {
            return GetAllLoadedEntities().Where(e => e.EntityAssetName == entityAssetName).ToArray();
        }

        public Entity[] GetAllLoadedEntities()
        {
            return groups.SelectMany(g => g.Entities).ToArray();
        }

        // Entities show at once, so none is ever loading.
        public int[] GetAllLoadingEntityIds()
        {
            return new int[0];
        }

        public bool IsLoadingEntity(int entityId)
        {
            return false;
        }

        public bool IsValidEntity(Entity entity)
        {
            return entity != null && entity.EntityGroup != null;
        }

        public void ShowEntity(int entityId, Type entityLogicType, string entityAssetName, string entityGroupName)
        {
            ShowEntity(entityId, entityLogicType, entityAssetName, entityGroupName, null);
        }

        // Takes a pooled instance of the asset with that logic type or makes one (whose logic gets
        // OnInit), then shows it under the group.
        public void ShowEntity(int entityId, Type entityLogicType, string entityAssetName, string entityGroupName, object userData)
        {
            if (entityLogicType == null || !typeof(EntityLogic).IsAssignableFrom(entityLogicType) || entityLogicType.IsAbstract)
            {
                throw new GameFrameworkException(string.Format("Entity logic type '{0}' is invalid.", entityLogicType));
            }
            EntityGroup group = FindGroup(entityGroupName);
            if (group == null)
            {
                throw new GameFrameworkException(string.Format("Entity group '{0}' is not exist.", entityGroupName));
            }
            if (HasEntity(entityId))
            {
                throw new GameFrameworkException(string.Format("Entity id '{0}' is already exist.", entityId));
            }
            Entity entity = group.Instances.Find(e => e.EntityAssetName == entityAssetName && e.Logic.GetType() == entityLogicType);
            bool isNewInstance = entity == null;
            if (isNewInstance)
            {
                // Made at once as an empty GameObject, unlike Game Framework, which loads the
                // asset asynchronously and reports through show-entity events.
                GameObject instance = new GameObject(entityAssetName);
                entity = instance.AddComponent<Entity>();
                entity.EntityAssetName = entityAssetName;
                entity.Priority = group.InstancePriority;
                entity.Logic = (EntityLogic)instance.AddComponent(entityLogicType);
                instance.transform.SetParent(group.Root);
            }
            else
            {
                group.Instances.Remove(entity);
                entity.gameObject.SetActive(true);
            }
            entity.Id = entityId;
            entity.EntityGroup = group;
            group.Entities.Add(entity);
            if (isNewInstance)
            {
                entity.Logic.OnInit(userData);
            }
            entity.Logic.OnShow(userData);
        }

        public void HideEntity(int entityId)
        {
            HideEntity(entityId, null);
        }

        public void HideEntity(int entityId, object userData)
        {
            HideEntity(FindEntity(entityId), userData);
        }

        public void HideEntity(Entity entity)
        {
            HideEntity(entity, null);
        }

        // Hides the children first and detaches the entity from its parent, then puts the instance in
        // its group's pool.
        public void HideEntity(Entity entity, object userData)
        {
            EntityGroup group = CheckShown(entity);
            while (entity.Children.Count > 0)
            {
                HideEntity(entity.Children[0], userData);
            }
            DetachEntity(entity, userData);
            group.Entities.Remove(entity);
            entity.EntityGroup = null;
            entity.Logic.OnHide(userData);
            entity.gameObject.SetActive(false);
            entity.ReleaseTime = time;
            group.Instances.Add(entity);
            ReleaseInstances(group);
        }

        public void HideAllLoadedEntities()
        {
            HideAllLoadedEntities(null);
        }

        public void HideAllLoadedEntities(object userData)
        {
            foreach (Entity entity in GetAllLoadedEntities())
            {
                if (IsValidEntity(entity))
                {
                    HideEntity(entity, userData);
                }
            }
        }

        // Nothing is ever loading.
        public void HideAllLoadingEntities()
        {
        }

        public Entity GetParentEntity(int childEntityId)
        {
            return GetParentEntity(FindEntity(childEntityId));
        }

        public Entity GetParentEntity(Entity childEntity)
        {
            CheckShown(childEntity);
            return childEntity.Parent;
        }

        public Entity[] GetChildEntities(int parentEntityId)
        {
            return GetChildEntities(FindEntity(parentEntityId));
        }

        public Entity[] GetChildEntities(Entity parentEntity)
        {
            CheckShown(parentEntity);
            return parentEntity.Children.ToArray();
        }

        public void AttachEntity(int childEntityId, int parentEntityId)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), (Transform)null, null);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, (Transform)null, null);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), (Transform)null, null);
        }

        public void AttachEntity(Entity childEntity, Entity parentEntity)
        {
            AttachEntity(childEntity, parentEntity, (Transform)null, null);
        }

        public void AttachEntity(int childEntityId, int parentEntityId, Transform parentTransform)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), parentTransform, null);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity, Transform parentTransform)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, parentTransform, null);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId, Transform parentTransform)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), parentTransform, null);
        }

        public void AttachEntity(Entity childEntity, Entity parentEntity, Transform parentTransform)
        {
            AttachEntity(childEntity, parentEntity, parentTransform, null);
        }

        public void AttachEntity(int childEntityId, int parentEntityId, string parentTransformPath)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), parentTransformPath, null);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity, string parentTransformPath)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, parentTransformPath, null);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId, string parentTransformPath)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), parentTransformPath, null);
        }

        public void AttachEntity(Entity childEntity, Entity parentEntity, string parentTransformPath)
        {
            AttachEntity(childEntity, parentEntity, parentTransformPath, null);
        }

        public void AttachEntity(int childEntityId, int parentEntityId, object userData)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), (Transform)null, userData);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity, object userData)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, (Transform)null, userData);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId, object userData)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), (Transform)null, userData);
        }

        public void AttachEntity(Entity childEntity, Entity parentEntity, object userData)
        {
            AttachEntity(childEntity, parentEntity, (Transform)null, userData);
        }

        public void AttachEntity(int childEntityId, int parentEntityId, Transform parentTransform, object userData)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), parentTransform, userData);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity, Transform parentTransform, object userData)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, parentTransform, userData);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId, Transform parentTransform, object userData)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), parentTransform, userData);
        }

        public void AttachEntity(int childEntityId, int parentEntityId, string parentTransformPath, object userData)
        {
            AttachEntity(FindEntity(childEntityId), FindEntity(parentEntityId), parentTransformPath, userData);
        }

        public void AttachEntity(int childEntityId, Entity parentEntity, string parentTransformPath, object userData)
        {
            AttachEntity(FindEntity(childEntityId), parentEntity, parentTransformPath, userData);
        }

        public void AttachEntity(Entity childEntity, int parentEntityId, string parentTransformPath, object userData)
        {
            AttachEntity(childEntity, FindEntity(parentEntityId), parentTransformPath, userData);
        }

        // The path names the parent's descendant to attach under, one child name per '/'; without such
        // a descendant the child goes under the parent itself.
        public void AttachEntity(Entity childEntity, Entity parentEntity, string parentTransformPath, object userData)
        {
            CheckShown(parentEntity);
            Transform parentTransform = parentEntity.transform;
            foreach (string childName in (parentTransformPath ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Transform found = parentTransform.Children.Find(c => c.name == childName);
                if (found == null)
                {
                    parentTransform = parentEntity.transform;
                    break;
                }
                parentTransform = found;
            }
            AttachEntity(childEntity, parentEntity, parentTransform, userData);
        }

        // Makes the child's object a child of the parent's (or of parentTransform), after detaching it
        // from a former parent; then the child's OnAttachTo and the parent's OnAttached.
        public void AttachEntity(Entity childEntity, Entity parentEntity, Transform parentTransform, object userData)
        {
            CheckShown(childEntity);
            CheckShown(parentEntity);
            if (childEntity == parentEntity)
            {
                throw new GameFrameworkException(string.Format("Can not attach entity when child entity id equals to parent entity id '{0}'.", parentEntity.Id));
            }
            DetachEntity(childEntity, userData);
            if (parentTransform == null)
            {
                parentTransform = parentEntity.transform;
            }
            childEntity.Parent = parentEntity;
            parentEntity.Children.Add(childEntity);
            childEntity.transform.SetParent(parentTransform);
            childEntity.Logic.OnAttachTo(parentEntity.Logic, parentTransform, userData);
            parentEntity.Logic.OnAttached(childEntity.Logic, parentTransform, userData);
        }

        public void DetachEntity(int childEntityId)
        {
            DetachEntity(FindEntity(childEntityId), null);
        }

        public void DetachEntity(int childEntityId, object userData)
        {
            DetachEntity(FindEntity(childEntityId), userData);
        }

        public void DetachEntity(Entity childEntity)
        {
            DetachEntity(childEntity, null);
        }

        // An entity without a parent stays as it is. A detached child goes back under its group.
        public void DetachEntity(Entity childEntity, object userData)
        {
            CheckShown(childEntity);
            Entity parentEntity = childEntity.Parent;
            if (parentEntity == null)
            {
                return;
            }
            childEntity.Parent = null;
            parentEntity.Children.Remove(childEntity);
            childEntity.transform.SetParent(childEntity.EntityGroup.Root);
            childEntity.Logic.OnDetachFrom(parentEntity.Logic, userData);
            parentEntity.Logic.OnDetached(childEntity.Logic, userData);
        }

        public void DetachChildEntities(int parentEntityId)
        {
            DetachChildEntities(FindEntity(parentEntityId), null);
        }

        public void DetachChildEntities(int parentEntityId, object userData)
        {
            DetachChildEntities(FindEntity(parentEntityId), userData);
        }

        public void DetachChildEntities(Entity parentEntity)
        {
            DetachChildEntities(parentEntity, null);
        }

        public void DetachChildEntities(Entity parentEntity, object userData)
        {
            foreach (Entity child in GetChildEntities(parentEntity))
            {
                DetachEntity(child, userData);
            }
        }

        public void SetInstanceLocked(Entity entity, bool locked)
        {
            entity.Locked = locked;
        }

        public void SetInstancePriority(Entity entity, int priority)
        {
            entity.Priority = priority;
        }

        Entity FindEntity(int entityId)
        {
            Entity entity = GetEntity(entityId);
            if (entity == null)
            {
                throw new GameFrameworkException(string.Format("Can not find entity '{0}'.", entityId));
            }
            return entity;
        }

        EntityGroup CheckShown(Entity entity)
        {
            if (!IsValidEntity(entity))
            {
                throw new GameFrameworkException("Entity is invalid.");
            }
            return entity.EntityGroup;
        }

        // Destroys the group's unlocked pooled instances that expired or exceed its capacity, lowest
        // priority and longest unused first.
        void ReleaseInstances(EntityGroup group)
        {
            foreach (Entity entity in group.Instances.Where(e => !e.Locked).OrderBy(e => e.Priority).ThenBy(e => e.ReleaseTime).ToArray())
            {
                if (group.Instances.Count > group.InstanceCapacity || time - entity.ReleaseTime >= group.InstanceExpireTime)
                {
                    group.Instances.Remove(entity);
                    Destroy(entity.gameObject);
                }
            }
        }

        // Each frame: the shown entities update; each group's pool is checked every
        // InstanceAutoReleaseInterval seconds.
        void Update()
        {
            time += Time.unscaledDeltaTime;
            foreach (EntityGroup group in groups)
            {
                if (time - group.ReleaseTime >= group.InstanceAutoReleaseInterval)
                {
                    group.ReleaseTime = time;
                    ReleaseInstances(group);
                }
            }
            foreach (Entity entity in GetAllLoadedEntities())
            {
                if (IsValidEntity(entity))
                {
                    entity.Logic.OnUpdate(Time.deltaTime, Time.unscaledDeltaTime);
                }
            }
        }
    }
}
