// Stand-in for Game Framework: ObjectPoolBase, an object pool named by its object type and name,
// with its settings.
using System;

namespace GameFramework.ObjectPool
{
    public abstract class ObjectPoolBase
    {
        protected ObjectPoolBase(Type objectType, string name, bool allowMultiSpawn, int capacity, float expireTime, int priority)
        {
            ObjectType = objectType;
            Name = name ?? string.Empty;
            AllowMultiSpawn = allowMultiSpawn;
            Capacity = capacity;
            ExpireTime = expireTime;
            Priority = priority;
        }

        public Type ObjectType { get; private set; }

        public string Name { get; private set; }

        public bool AllowMultiSpawn { get; private set; }

        public int Capacity { get; private set; }

        public float ExpireTime { get; private set; }

        public int Priority { get; private set; }
    }
}
