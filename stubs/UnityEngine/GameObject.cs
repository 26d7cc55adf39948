// Stand-in for the Unity engine: a GameObject holds its components; its Transform holds the children.
using System;
using System.Collections.Generic;
using System.Reflection;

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

        // Adds the components; a Transform type (RectTransform for a UI object) replaces the Transform.
        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type type in components)
            {
                if (typeof(Transform).IsAssignableFrom(type))
                {
                    Component t = (Component)Activator.CreateInstance(type, true);
                    t.gameObject = this;
                    this.components[0] = t;
                }
                else
                {
                    AddComponent(type);
                }
            }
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
            // Only the flag changes here; in Unity, activating or deactivating also runs OnEnable
            // or OnDisable (and a first Awake) on the components, but no message is sent here.
            active = value;
        }

        // Calls the method on every component of this object that declares it; what the method
        // throws reaches the caller as it was thrown.
        public void SendMessage(string methodName)
        {
            // If no component declares the method, nothing happens and nothing is reported;
            // Unity's default logs an error when a message has no receiver.
            foreach (Component c in components.ToArray())
            {
                try
                {
                    MonoBehaviour.Invoke(c, methodName);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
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
            // Awake runs here even when the object is inactive, and no OnEnable follows; Unity
            // waits until the object is active to call Awake, then calls OnEnable.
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

        // Object.Instantiate's work: copies this object with its components and children under parent;
        // copies maps each original object to its copy, and fields that referred to an object inside
        // the copied tree refer to its copy. The copies then wake (Awake), as the engine does.
        internal GameObject Instantiate(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = CopyTree(copies);
            copy.name = name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in copies)
            {
                if (pair.Key is Component)
                {
                    CopyFields((Component)pair.Key, (Component)pair.Value, copies);
                }
            }
            copy.transform.SetParent(parent);
            foreach (Object o in copies.Values)
            {
                if (o is Component)
                {
                    // Inactive copies wake too, and no OnEnable follows; Unity wakes only the
                    // copies that are active in the hierarchy.
                    MonoBehaviour.Invoke((Component)o, "Awake");
                }
            }
            return copy;
        }

        GameObject CopyTree(Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(name);
            copy.active = active;
            copies[this] = copy;
            for (int i = 0; i < components.Count; i++)
            {
                Component c = (Component)Activator.CreateInstance(components[i].GetType(), true);
                c.gameObject = copy;
                if (i == 0)
                {
                    copy.components[0] = c;
                }
                else
                {
                    copy.components.Add(c);
                }
                copies[components[i]] = c;
            }
            foreach (Transform child in transform.Children)
            {
                child.gameObject.CopyTree(copies).transform.SetParent(copy.transform);
            }
            return copy;
        }

        // Copies the fields a component type declares (a new object keeps its own read-only ones) and
        // a Transform's position, rotation and scale; the hierarchy is built by CopyTree.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> copies)
        {
            Transform t = from as Transform;
            if (t != null)
            {
                ((Transform)to).localPosition = t.localPosition;
                ((Transform)to).localRotation = t.localRotation;
                ((Transform)to).localScale = t.localScale;
            }
            for (Type type = from.GetType(); type != typeof(Component) && type != typeof(Transform); type = type.BaseType)
            {
                // Every writable field is copied, including private and unserialized ones; Unity's
                // Instantiate copies only serialized fields and leaves the others as the new
                // object's constructor set them.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly)
                    {
                        continue;
                    }
                    object value = field.GetValue(from);
                    Object copied;
                    if (value is Object && copies.TryGetValue((Object)value, out copied))
                    {
                        value = copied;
                    }
                    field.SetValue(to, value);
                }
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
