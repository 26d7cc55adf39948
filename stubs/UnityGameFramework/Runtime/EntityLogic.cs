// Stand-in for Unity Game Framework: EntityLogic, the logic of an entity, whose hooks the entity component calls.
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public class EntityLogic : MonoBehaviour
    {
        bool available;

        public Entity Entity
        {
            get { return GetComponent<Entity>(); }
        }

        // The entity object's name.
        public string Name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        // True while the entity is shown.
        public bool IsAvailable
        {
            get { return available; }
        }

        public Transform CachedTransform { get; private set; }

        protected internal virtual void OnInit(object userData)
        {
            CachedTransform = transform;
        }

        /// <summary>
        /// Only marks the logic available; the framework's OnShow also makes the entity visible,
        /// which this stub leaves alone, as its OnHide does not hide it.
        /// </summary>
        protected internal virtual void OnShow(object userData)
        {
            available = true;
        }

        protected internal virtual void OnHide(object userData)
        {
            available = false;
        }

        protected internal virtual void OnAttached(EntityLogic childEntity, Transform parentTransform, object userData)
        {
        }

        protected internal virtual void OnDetached(EntityLogic childEntity, object userData)
        {
        }

        protected internal virtual void OnAttachTo(EntityLogic parentEntity, Transform parentTransform, object userData)
        {
        }

        protected internal virtual void OnDetachFrom(EntityLogic parentEntity, object userData)
        {
        }

        protected internal virtual void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
        }
    }
}
