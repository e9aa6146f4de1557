/*
 * Component that tags a pooled object with the PoolId of the pool it belongs to.
 */
using UnityEngine;

public class PooledResourceObject : MonoBehaviour {
    public PoolId poolId;
}
