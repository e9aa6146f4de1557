/*
 * Spawns a feedback player in response to damage. It is taken from a pool when the prefab carries
 * a PooledResourceObject and instantiated otherwise. Nothing spawns when EffectHandler reports
 * that the feedback queue for the prefab's queue key is full, or when the pool yields nothing.
 * Projectile hits place it at the offset hit point, facing along the hit normal. Explosions place
 * it at this object with a random yaw. It is then scaled randomly and handed to the event system
 * as a PlayFeedbackEvent rather than played here.
 */
using System;
using UnityEngine;
using MoreMountains.Feedbacks;
using ZenbeNia;

public class ReactActionSpawnMMFPlayer : AbstractReactAction
{
    public MMF_Player objectToSpawn;
    public Vector3 spawnPointDiffFromHitPoint = Vector3.zero;
    public Vector3 spawnPointRandomMinDiff = Vector3.zero;
    public Vector3 spawnPointRandomMaxDiff = Vector3.zero;
    public Range spawnRange;
    public Vector2 randomScaleRange = Vector2.zero;
    public Transform overriddenSpawnParent = null;

    /// <summary>
    /// Both components are read from the prefab once in Awake. If either is missing, the prefab
    /// counts as unpooled (PoolId.None) or has queue key -1.
    /// </summary>
    private PooledResourceObject poolObject;
    private FeedbackQueueObject feedbackQueueObject;

    protected override void Awake()
    {
        base.Awake();

        poolObject = objectToSpawn.GetComponent<PooledResourceObject>();
        feedbackQueueObject = objectToSpawn.GetComponent<FeedbackQueueObject>();
    }

    public override void ReactOnDamage(DamageData damageData)
    {
        int feedbackQueueKey = getFeedbackQueueKey();
        if (EffectHandler.instance.isFeedbackQueueFull(feedbackQueueKey))
        {
            return;
        }


        MMF_Player spawnedObject = createSpawnedObject();
        if (spawnedObject == null)
        {
            return;
        }

        // Applied uniformly below; e.g. a range of (0.8, 1.2) might give 1.05 on every axis.
        var randomScale = UnityEngine.Random.Range(randomScaleRange.x, randomScaleRange.y);

        // An explicit parent takes precedence. Otherwise only HIT reactions attach the spawn to
        // this object so it follows it, and other reaction types leave the parent unchanged.
        if (overriddenSpawnParent != null)
        {
            spawnedObject.transform.SetParent(overriddenSpawnParent);
        }
        else
        {
            if (Type == ReactOnProjectileType.HIT)
            {
                spawnedObject.transform.SetParent(transform);
            }
        }

        spawnedObject.gameObject.SetActive(true);

        if (damageData.projectileDamageData != null)
        {
            var projectileData = damageData.projectileDamageData;
            spawnedObject.transform.position = getSpawnPointFromHit(damageData.projectileDamageData);

            // A zero normal gives LookRotation no direction, so the rotation is then left as it
            // was.
            if (projectileData.hitNormal != Vector3.zero)
            {
                Quaternion fromNormal = Quaternion.LookRotation(projectileData.hitNormal);
                // Identity, so the combined rotation below equals fromNormal.
                Quaternion randomRotation = Quaternion.identity;

                // Combine the two rotations
                Quaternion targetRotation = fromNormal * randomRotation;
                spawnedObject.transform.rotation = targetRotation;
            }
        }
        else if (damageData.explosionDamageData != null)
        {
            spawnedObject.transform.position = transform.position;
            float randomYRot = UnityEngine.Random.Range(0f, 360f);
            Quaternion targetRotation = Quaternion.Euler(0, randomYRot, 0);
            spawnedObject.transform.rotation = targetRotation;
        }

        if (getPoolId() != PoolId.None)
        {
            spawnedObject.Events.OnComplete.AddListener(ReturnToPool);
        }

        spawnedObject.transform.localScale = UnityEngine.Vector3.one * randomScale;
        // Playback is requested through the event system with the same queue key that was used for
        // the full-queue check at the start.
        Events.instance.Call<PlayFeedbackEvent>(new PlayFeedbackEvent(spawnedObject, getFeedbackQueueKey()));
    }

    /// <summary>
    /// Pooled objects are recorded in the owner's SpawnedObjectsFromPools so ReactOnProjectile can
    /// unparent them on destruction. The result is null only when the pool returns none.
    /// </summary>
    private MMF_Player createSpawnedObject()
    {
        MMF_Player newObject = null;
        if (getPoolId() != PoolId.None)
        {
            newObject = ResourceHandler.Instance.getObjectFromPool<MMF_Player>(getPoolId());
            if (newObject != null)
            {
                reactOnProjectile.SpawnedObjectsFromPools.Add(newObject.transform);
            }
        }
        else
        {
            newObject = Instantiate(objectToSpawn);
        }

        return newObject;
    }
    /// <summary>
    /// Hit point plus the fixed offset plus an independent random offset per axis; e.g. hit
    /// (0,1,0), fixed (0,0.1,0) and a random y drawn from [0,0.2] give a y between 1.1 and 1.3.
    /// </summary>
    private Vector3 getSpawnPointFromHit(ProjectileDamageData damageData)
    {
        return damageData.hitPoint + spawnPointDiffFromHitPoint +
        new UnityEngine.Vector3(UnityEngine.Random.Range(spawnPointRandomMinDiff.x, spawnPointRandomMaxDiff.x),
        UnityEngine.Random.Range(spawnPointRandomMinDiff.y, spawnPointRandomMaxDiff.y),
        UnityEngine.Random.Range(spawnPointRandomMinDiff.z, spawnPointRandomMaxDiff.z));
    }

    private PoolId getPoolId()
    {
        if (poolObject != null)
        {
            return poolObject.poolId;
        }

        return PoolId.None;
    }

    /// <summary>
    /// -1 is the key used when the prefab has no FeedbackQueueObject.
    /// </summary>
    private int getFeedbackQueueKey()
    {
        if (feedbackQueueObject != null)
        {
            return feedbackQueueObject.queueKey;
        }
        return -1;
    }

    private void ReturnToPool()
    {
    }
}
