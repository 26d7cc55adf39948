// Stand-in for the Unity engine: UnityEngine.Object, whose == treats a destroyed object as null, and
// Instantiate, which copies a GameObject with its components and children.
namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public virtual string name { get; set; }

        // Copies a GameObject, or the GameObject of a component (giving the copy's component), with
        // its components and children.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            System.Collections.Generic.Dictionary<Object, Object> copies = new System.Collections.Generic.Dictionary<Object, Object>();
            GameObject go = original as GameObject ?? ((Component)(Object)original).gameObject;
            go.Instantiate(parent, copies);
            return (T)copies[original];
        }

        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                obj.OnDestroyObject();
            }
        }

        internal virtual void OnDestroyObject()
        {
            destroyed = true;
        }

        static bool IsNull(Object o)
        {
            return (object)o == null || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x);
            bool yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", name, GetType().FullName);
        }
    }
}
