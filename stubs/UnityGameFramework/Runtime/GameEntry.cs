// Stand-in for Unity Game Framework: GameEntry, where each framework component registers when it wakes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public enum ShutdownType
    {
        None = 0,
        Restart,
        Quit,
    }

    public abstract class GameFrameworkComponent : MonoBehaviour
    {
        protected virtual void Awake()
        {
            GameEntry.RegisterComponent(this);
        }
    }

    public static class GameEntry
    {
        static readonly List<GameFrameworkComponent> components = new List<GameFrameworkComponent>();

        public static IList<GameFrameworkComponent> Components
        {
            get { return components.AsReadOnly(); }
        }

        public static T GetComponent<T>() where T : GameFrameworkComponent
        {
            return (T)GetComponent(typeof(T));
        }

        public static GameFrameworkComponent GetComponent(Type type)
        {
            return components.Find(c => type.IsInstanceOfType(c));
        }

        internal static void RegisterComponent(GameFrameworkComponent component)
        {
            // This throws on a second component of a type, where the framework logs an error and
            // skips the registration.
            if (GetComponent(component.GetType()) != null)
            {
                throw new InvalidOperationException(string.Format("Game Framework component type '{0}' is already exist.", component.GetType().FullName));
            }
            components.Add(component);
        }

        // Destroys the framework's objects, which lets each component release what it holds.
        public static void Shutdown(ShutdownType shutdownType)
        {
            // The shutdownType is ignored: the framework reloads the scene on Restart and quits on
            // Quit, while this stub only destroys the components' objects.
            HashSet<GameObject> owners = new HashSet<GameObject>();
            foreach (GameFrameworkComponent c in components)
            {
                owners.Add(c.gameObject);
            }
            components.Clear();
            foreach (GameObject owner in owners)
            {
                UnityEngine.Object.Destroy(owner);
            }
        }
    }
}
