/*
 * Singleton that in Start indexes the child pools by PoolId, initialising each one, and loads the
 * menu-item prefabs from Resources keyed by HotSpotUseType. It then hands out pooled objects or
 * new menu-item instances on request. Lookups give null or default when the key was never
 * registered, and that includes calls made before Start has run.
 */
using MoreMountains.Tools;
using System.Collections.Generic;
using UnityEngine;

public class ResourceHandler : MMSingleton<ResourceHandler>
{
    private Dictionary<HotSpotUseType, MenuItemParentObject> menuItemPrefabs = new Dictionary<HotSpotUseType, MenuItemParentObject>();
    private Dictionary<PoolId, SimpleObjectPoolerOwn> poolIdPools = new Dictionary<PoolId, SimpleObjectPoolerOwn>();
    public Material ghostMaterial;
    public Material objectCollidedMaterial;

    void Start()
    {
        collectPoolObjects();
        collectPrefabs();
    }

    private void collectPrefabs()
    {
        MenuItemParentObject[] menuItemPrefabArray = Resources.LoadAll<MenuItemParentObject>("UI/MultipleActionMenuItems");
        foreach (MenuItemParentObject obj in menuItemPrefabArray)
        {
            // Dictionary.Add throws on a duplicate key, so two prefabs with the same type, like
            // two pools with the same id, stop the loop at that point.
            menuItemPrefabs.Add(obj.type, obj);
        }
    }

    private void collectPoolObjects()
    {
        SimpleObjectPoolerOwn[] pools = GetComponentsInChildren<SimpleObjectPoolerOwn>();
        foreach (SimpleObjectPoolerOwn pool in pools)
        {
            poolIdPools.Add(pool.poolId, pool);
            pool.initPooledObjects();
        }
    }


    public GameObject getNewMultipleActionMenuItemObject(HotSpotUseType type)
    {
        if (menuItemPrefabs.ContainsKey(type))
        {
            return Instantiate(menuItemPrefabs[type].gameObject);
        }
        
        return null;
    }

    internal GameObject getObjectFromPool(PoolId poolId)
    {
        if (poolIdPools.ContainsKey(poolId))
        {
            return poolIdPools[poolId].GetPooledGameObject();
        }

        return null;

    }

    internal T getObjectFromPool<T>(PoolId poolId)
    {
        if (poolIdPools.ContainsKey(poolId))
        {
            GameObject obj = poolIdPools[poolId].GetPooledGameObject();
            if (obj != null)
            {
                return obj.GetComponent<T>();
            }
        }

        return default(T);

    }
}
