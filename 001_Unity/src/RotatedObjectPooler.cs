/*
 * Pooler that, when the base pooler returns null, deactivates the first pooled object and hands it
 * back for reuse.
 */
using MoreMountains.Tools;
using UnityEngine;

public class RotatedObjectPooler : MMSimpleObjectPooler
{
    public override GameObject GetPooledGameObject()
    {
        GameObject newObject = base.GetPooledGameObject();

        if (newObject == null)
        {
            _objectPool.PooledGameObjects[0].SetActive(false);
            return _objectPool.PooledGameObjects[0];
        }
        else
        {
            return newObject;
        }
    }
}
