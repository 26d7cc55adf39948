// Stand-in for the Unity engine: a GameObject holds its components; its Transform holds the children.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        // Calls the method on every component of this object that declares it.
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour.Invoke(c, methodName);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        // Adds the component and, as the engine does, runs its Awake.
        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObject = this;
            components.Add(component);
            MonoBehaviour.Invoke(component, "Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(c => type.IsInstanceOfType(c));
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T)
                {
                    found.Add((T)(object)c);
                }
            }
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            CollectInChildren(found, includeInactive);
            return found.ToArray();
        }

        void CollectInChildren<T>(List<T> found, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            found.AddRange(GetComponents<T>());
            foreach (Transform child in transform.Children)
            {
                child.gameObject.CollectInChildren(found, includeInactive);
            }
        }

        internal override void OnDestroyObject()
        {
            base.OnDestroyObject();
            foreach (Transform child in transform.Children.ToArray())
            {
                child.gameObject.OnDestroyObject();
            }
            foreach (Component c in components)
            {
                MonoBehaviour.Invoke(c, "OnDestroy");
                c.OnDestroyObject();
            }
            transform.parent = null;
        }
    }
}
