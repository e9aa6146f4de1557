/*
 * Object pooler tagged with a PoolId. For pools of MMF_Player objects, initPooledObjects activates
 * every pooled object and deactivates them all 0.1 s later. When the base pooler returns no free
 * object, GetPooledGameObject hands back a random pooled object, which may currently be active and
 * in use.
 */
using System.Collections;
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using ZenbeNia;
using UnityEngine;

public class SimpleObjectPoolerOwn : MMSimpleObjectPooler {
    public PoolId poolId;

    public void initPooledObjects()
    {
       // Pools of any other object type are left untouched.
       if (GameObjectToPool.GetComponent<MMF_Player>() != null)
       {
           foreach (var o in _objectPool.PooledGameObjects)
           {
               o.SetActive(true);
           }
           StartCoroutine(disableObjects());
       }


    }

    public override GameObject GetPooledGameObject()
    {
        var obj = base.GetPooledGameObject();
        if (obj == null)
        {
            // Random.Range with integers excludes the upper bound; with an empty list, Range(0, 0)
            // yields 0 and the indexer throws.
            int index = Random.Range(0, _objectPool.PooledGameObjects.Count);
            return _objectPool.PooledGameObjects[index];
        }
        return obj;
    }

    private IEnumerator disableObjects()
    {
        // The coroutine runs on this component, so disabling it before 0.1 s has passed leaves the
        // objects active.
        yield return new WaitForSeconds(.1f);
        //disable all objects once the activation phase has been done
        foreach (var o in _objectPool.PooledGameObjects)
        {
            o.SetActive(false);
        }
    }
}
