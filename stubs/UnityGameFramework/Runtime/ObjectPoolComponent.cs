// Stand-in for Unity Game Framework's ObjectPoolComponent: the object pools, each known by its object
// type and name ("" when none is given), with the settings they are created with (capacity and
// expire time unbounded, priority 0, when not given). Nothing here spawns objects into a pool, so a
// pool holds none and Release finds nothing to release.
using System;
using System.Collections.Generic;
using System.Linq;
using GameFramework;
using GameFramework.ObjectPool;

namespace UnityGameFramework.Runtime
{
    public sealed class ObjectPoolComponent : GameFrameworkComponent
    {
        /// <summary>
        /// Stands in for the framework's generic pool of one object type: it adds nothing to
        /// ObjectPoolBase, and its type is known only at run time.
        /// </summary>
        sealed class ObjectPool : ObjectPoolBase
        {
            public ObjectPool(Type objectType, string name, bool allowMultiSpawn, int capacity, float expireTime, int priority)
                : base(objectType, name, allowMultiSpawn, capacity, expireTime, priority)
            {
            }
        }

        const int DefaultCapacity = int.MaxValue;
        const float DefaultExpireTime = float.MaxValue;
        const int DefaultPriority = 0;

        readonly Dictionary<string, ObjectPoolBase> objectPools = new Dictionary<string, ObjectPoolBase>();

        public int Count
        {
            get { return objectPools.Count; }
        }

        static string FullName(Type objectType, string name)
        {
            return string.IsNullOrEmpty(name) ? objectType.FullName : string.Format("{0}.{1}", objectType.FullName, name);
        }

        public bool HasObjectPool(Type objectType)
        {
            return HasObjectPool(objectType, null);
        }

        public bool HasObjectPool(Type objectType, string name)
        {
            return objectPools.ContainsKey(FullName(objectType, name));
        }

        public ObjectPoolBase GetObjectPool(Type objectType)
        {
            return GetObjectPool(objectType, null);
        }

        public ObjectPoolBase GetObjectPool(Type objectType, string name)
        {
            ObjectPoolBase objectPool;
            return objectPools.TryGetValue(FullName(objectType, name), out objectPool) ? objectPool : null;
        }

        public ObjectPoolBase[] GetAllObjectPools()
        {
            return GetAllObjectPools(false);
        }

        // Sorted, the pools of higher priority come first.
        public ObjectPoolBase[] GetAllObjectPools(bool sort)
        {
            IEnumerable<ObjectPoolBase> pools = objectPools.Values;
            return sort ? pools.OrderByDescending(p => p.Priority).ToArray() : pools.ToArray();
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType)
        {
            return CreateObjectPool(objectType, null, false, DefaultCapacity, DefaultExpireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, float expireTime)
        {
            return CreateObjectPool(objectType, null, false, DefaultCapacity, expireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, string name)
        {
            return CreateObjectPool(objectType, name, false, DefaultCapacity, DefaultExpireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, null, false, DefaultCapacity, expireTime, priority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, string name, float expireTime)
        {
            return CreateObjectPool(objectType, name, false, DefaultCapacity, expireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, int capacity, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, null, false, capacity, expireTime, priority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, string name, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, name, false, DefaultCapacity, expireTime, priority);
        }

        public ObjectPoolBase CreateSingleSpawnObjectPool(Type objectType, string name, int capacity, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, name, false, capacity, expireTime, priority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType)
        {
            return CreateObjectPool(objectType, null, true, DefaultCapacity, DefaultExpireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, float expireTime)
        {
            return CreateObjectPool(objectType, null, true, DefaultCapacity, expireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, string name)
        {
            return CreateObjectPool(objectType, name, true, DefaultCapacity, DefaultExpireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, null, true, DefaultCapacity, expireTime, priority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, string name, float expireTime)
        {
            return CreateObjectPool(objectType, name, true, DefaultCapacity, expireTime, DefaultPriority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, int capacity, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, null, true, capacity, expireTime, priority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, string name, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, name, true, DefaultCapacity, expireTime, priority);
        }

        public ObjectPoolBase CreateMultiSpawnObjectPool(Type objectType, string name, int capacity, float expireTime, int priority)
        {
            return CreateObjectPool(objectType, name, true, capacity, expireTime, priority);
        }

        ObjectPoolBase CreateObjectPool(Type objectType, string name, bool allowMultiSpawn, int capacity, float expireTime, int priority)
        {
            // The framework throws when the object type is not derived from ObjectBase, but this
            // stub accepts any type, here and in the lookups.
            string fullName = FullName(objectType, name);
            if (objectPools.ContainsKey(fullName))
            {
                throw new GameFrameworkException(string.Format("Already exist object pool '{0}'.", fullName));
            }
            ObjectPool objectPool = new ObjectPool(objectType, name, allowMultiSpawn, capacity, expireTime, priority);
            objectPools.Add(fullName, objectPool);
            return objectPool;
        }

        public bool DestroyObjectPool(ObjectPoolBase objectPool)
        {
            return DestroyObjectPool(objectPool.ObjectType, objectPool.Name);
        }

        public bool DestroyObjectPool(Type objectType)
        {
            return DestroyObjectPool(objectType, null);
        }

        public bool DestroyObjectPool(Type objectType, string name)
        {
            return objectPools.Remove(FullName(objectType, name));
        }

        /// <summary>
        /// The framework releases the releasable objects of every pool, but this stub's body is
        /// empty.
        /// </summary>
        public void Release()
        {
        }

        /// <summary>
        /// The framework releases every unused object of every pool, but this stub's body is empty.
        /// </summary>
        public void ReleaseAllUnused()
        {
        }
    }
}
