// Stand-in for Unity Game Framework: the GetOrAddComponent<T>() extension of GameObject.
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public static class GameObjectExtension
    {
        // The object's component of type T, added first when it has none.
        public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
        {
            T component = gameObject.GetComponent<T>();
            return component != null ? component : gameObject.AddComponent<T>();
        }
    }
}
