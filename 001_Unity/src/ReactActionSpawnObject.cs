/*
 * On a projectile hit, instantiates the prefab at the hit point, shifted by a fixed offset and a
 * random per-axis offset. It is oriented along the hit collider's forward with a random roll and
 * scaled uniformly by a random factor. Explosion damage spawns nothing.
 */
using System;
using UnityEngine;

public class ReactActionSpawnObject : AbstractReactAction
{
    public GameObject objectToSpawn;
    public Vector3 spawnPointDiffFromHitPoint = Vector3.zero;
    public Vector3 spawnPointRandomMinDiff = Vector3.zero;
    public Vector3 spawnPointRandomMaxDiff = Vector3.zero;
    public Vector2 randomScaleRange = Vector2.zero;
    public Range spawnRange;

    public override void ReactOnDamage(DamageData damageData)
    {
        if (damageData.projectileDamageData != null)
        {
            UnityEngine.Vector3 pointToSpawn = damageData.projectileDamageData.hitPoint;

            pointToSpawn += spawnPointDiffFromHitPoint;
            pointToSpawn += new UnityEngine.Vector3(UnityEngine.Random.Range(spawnPointRandomMinDiff.x, spawnPointRandomMaxDiff.x),
             UnityEngine.Random.Range(spawnPointRandomMinDiff.y, spawnPointRandomMaxDiff.y),
             UnityEngine.Random.Range(spawnPointRandomMinDiff.z, spawnPointRandomMaxDiff.z));

            // This is the hit collider's transform forward, not the surface normal, so orientation
            // follows the hit object rather than the surface.
            var hitColliderForward = damageData.projectileDamageData.hitColliderForward;

            Quaternion fromNormal = Quaternion.LookRotation(hitColliderForward);
            // The roll angle is drawn from 0 to 360 degrees about that forward axis and is applied
            // before the look rotation in the product.
            Quaternion randomRotation = Quaternion.AngleAxis(UnityEngine.Random.Range(0f, 360f), hitColliderForward);
            Quaternion targetRotation = fromNormal * randomRotation;

            var spawnedObj = Instantiate(objectToSpawn, pointToSpawn, targetRotation);
            // Scale is drawn once and applied to all three axes.
            var randomScale = UnityEngine.Random.Range(randomScaleRange.x, randomScaleRange.y);
            spawnedObj.transform.localScale = UnityEngine.Vector3.one * randomScale;
        }
    }
}
