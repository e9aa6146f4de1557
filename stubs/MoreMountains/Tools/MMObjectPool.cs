// Replacement for MoreMountains.Tools' object pools (MMObjectPool, MMObjectPooler, MMSimpleObjectPooler): copies of
// one prefab made inactive up front under a waiting-pool object; an inactive copy is handed out on request.
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    /// <summary>The waiting pool: holds the pooled objects.</summary>
    public class MMObjectPool : MonoBehaviour
    {
        public List<GameObject> PooledGameObjects = new List<GameObject>();
    }

    public abstract class MMObjectPooler : MonoBehaviour
    {
        protected MMObjectPool _objectPool;
        protected GameObject _waitingPool;

        /// <summary>The pool is filled as the pooler wakes, so it is ready before any Start.</summary>
        protected virtual void Awake()
        {
            FillObjectPool();
        }

        public abstract void FillObjectPool();

        /// <summary>An inactive pooled object for the caller to place and activate, or null.</summary>
        public abstract GameObject GetPooledGameObject();

        /// <summary>Creates the waiting pool object at the scene root (pooled objects move in world space).</summary>
        protected virtual void CreateWaitingPool(string poolName)
        {
            _waitingPool = new GameObject(poolName);
            _objectPool = _waitingPool.AddComponent<MMObjectPool>();
        }

        /// <summary>The pooled objects go with the pooler.</summary>
        protected virtual void OnDestroy()
        {
            if (_waitingPool != null)
            {
                Destroy(_waitingPool);
            }
        }
    }

    public class MMSimpleObjectPooler : MMObjectPooler
    {
        public GameObject GameObjectToPool;
        public int PoolSize = 20;
        public bool PoolCanExpand = true;

        public override void FillObjectPool()
        {
            if (GameObjectToPool == null || _objectPool != null)
            {
                return;
            }
            CreateWaitingPool("[MMSimpleObjectPooler] " + GameObjectToPool.name);
            for (int i = 0; i < PoolSize; i++)
            {
                AddOneObjectToThePool();
            }
        }

        public override GameObject GetPooledGameObject()
        {
            if (_objectPool == null)
            {
                FillObjectPool();
                if (_objectPool == null)
                {
                    return null;
                }
            }
            foreach (GameObject pooled in _objectPool.PooledGameObjects)
            {
                if (pooled != null && !pooled.activeInHierarchy)
                {
                    return pooled;
                }
            }
            return PoolCanExpand ? AddOneObjectToThePool() : null;
        }

        /// <summary>Makes one inactive copy of the prefab under the waiting pool.</summary>
        protected virtual GameObject AddOneObjectToThePool()
        {
            if (GameObjectToPool == null)
            {
                return null;
            }
            GameObject newGameObject = Instantiate(GameObjectToPool);
            newGameObject.SetActive(false);
            newGameObject.transform.SetParent(_waitingPool.transform);
            newGameObject.name = GameObjectToPool.name + "-" + _objectPool.PooledGameObjects.Count;
            _objectPool.PooledGameObjects.Add(newGameObject);
            return newGameObject;
        }
    }
}
