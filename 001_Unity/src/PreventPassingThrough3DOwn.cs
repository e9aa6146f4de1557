/*
 * Each physics step, casts a ray along the path the projectile moved since the previous step and
 * stops the projectile at the first collider that blocks it. Hits are checked nearest first. A
 * collider whose ReactOnProjectile, found directly or through ReactOnProjectileCollider, has
 * reactions enabled receives fresh DamageData and stops the bullet. A collider whose
 * ReactOnProjectile has reactions disabled is skipped, as is one carrying IgnoreProjectiles, and
 * any other collider just stops the bullet. Stopping kills the projectile, places and plays the
 * hit feedback, halts the trail, snaps the bullet to the hit point and pushes a non-kinematic
 * rigidbody. _positionLastFrame is the shared state linking one step's ray to the next.
 */
using System.Collections.Generic;
using UnityEngine;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;

public class PreventPassingThrough3DOwn : MMPreventPassingThrough3D
{
    [Tooltip("the amount of force to apply when colliding")]
    public float PushPower = 10f;
    public Transform transformToRotateAtHit;
    public MMF_Player hitAnythingFeedback;
    public ParticleSystem bulletTrailParticleSystem;

    [Tooltip("an offset to apply on the projectile's forward to account for super high speeds. This will affect the position the force is applied at. Usually 0 will be fine")]
    public float PositionOffset;

    protected Rigidbody _pushedRigidbody;
    protected Vector3 _pushDirection;

    private ProjectileOwn projectile;

    /// <summary>
    /// Fixed buffer for RaycastNonAlloc, so only five hits along one step's path are seen and
    /// further colliders on that segment are not examined that step.
    /// </summary>
    private RaycastHit[] raycastHits = new RaycastHit[5];

    /// <summary>
    /// Orders hits by distance along the ray, because RaycastNonAlloc does not return them sorted.
    /// </summary>
    private static readonly IComparer<RaycastHit> hitDistanceComparer =
        Comparer<RaycastHit>.Create((a, b) => a.distance.CompareTo(b.distance));

    private void Awake()
    {
        projectile = GetComponent<ProjectileOwn>();
    }

    /// <summary>
    /// Here we check the distance between the previous position and the new one and check that no obstacle blocks the way
    /// If there's one, we change the transform's position to stop right before the obstacle, and disable the projectle
    /// </summary>
    protected override void FixedUpdate()
    {
        _lastMovement = this.transform.position - _positionLastFrame;
        _lastMovementSquared = _lastMovement.sqrMagnitude;

        // Ray length equals the distance moved, e.g. a movement of (3,0,4) gives 5, so the cast
        // covers exactly the segment between the two positions.
        float lastMovementDistance = Mathf.Sqrt(_lastMovementSquared);

        int raycastHitsCount = Physics.RaycastNonAlloc(_positionLastFrame, _lastMovement, raycastHits, lastMovementDistance, ObstaclesLayerMask.value);
        raycastHitsCount = Mathf.Min(raycastHits.Length, raycastHitsCount);
        // Sorts only the filled slots; entries past the count are left over from earlier steps and
        // are never read.
        System.Array.Sort(raycastHits, 0, raycastHitsCount, hitDistanceComparer);

        for (int i = 0; i < raycastHitsCount; i++)
        {
            RaycastHit hitInfo = raycastHits[i];
            if (!hitInfo.collider)
            {
                return;
            }
            //  ******************** Own code ***********************
            var reactOnProjectile = hitInfo.collider.GetComponent<ReactOnProjectile>();
            // Falls back to a ReactOnProjectileCollider, which points to a ReactOnProjectile on a
            // parent, so child colliders of one object share its health.
            if (reactOnProjectile == null)
            {
                var reactCollider = hitInfo.collider.GetComponent<ReactOnProjectileCollider>();
                if (reactCollider != null)
                {
                    reactOnProjectile = reactCollider.ReactOnProjectile;
                }
            }



            if (reactOnProjectile != null)
            {
                if (reactOnProjectile.IsReactionEnabled)
                {
                    DamageData damageData = createDamageDataFromProjectile(hitInfo);
                    reactOnProjectile.OnProjectileHit(damageData);
                    handleBulletOnHit(hitInfo);
                    // Breaks after the first stopping hit so one step never damages two objects.
                    break;
                }
            }
            else if (hitInfo.collider.GetComponent<IgnoreProjectiles>() == null)
            {
                handleBulletOnHit(hitInfo);
                break;
            }
        }

        // Updated after the loop, so the next step's ray starts where this one ended, at the hit
        // point if the bullet was snapped there.
        _positionLastFrame = this.transform.position;
    }

    /// <summary>
    /// Kills the projectile first, then moves the effects and the bullet; the push below uses the
    /// snapped position, so force is applied at the hit point plus the forward offset.
    /// </summary>
    private void handleBulletOnHit(RaycastHit hitInfo)
    {
        projectile.forceDeath();

        handleFeedbacks(hitInfo);
        bulletTrailParticleSystem.Stop();

        transform.position = hitInfo.point;

        handlePushOnObject(hitInfo.collider);
    }

    private void handleFeedbacks(RaycastHit hitInfo)
    {
        // Detaches the effect transform from the projectile so it is no longer moved along with
        // it.
        transformToRotateAtHit.transform.SetParent(projectile.transform.parent);
        // Points the effect's forward along the surface normal, away from the hit surface.
        transformToRotateAtHit.rotation = Quaternion.LookRotation(hitInfo.normal);
        transformToRotateAtHit.position = hitInfo.point;

        hitAnythingFeedback?.PlayFeedbacks();
    }


    /// <summary>
    /// Damage is fixed at 1 per bullet; hitColliderForward is what the spawn actions use to orient
    /// spawned objects.
    /// </summary>
    private DamageData createDamageDataFromProjectile(RaycastHit hit)
    {
        DamageData damageData = new DamageData();
        ProjectileDamageData projectileDamageData = new ProjectileDamageData();
        projectileDamageData.damage = 1;
        projectileDamageData.hitNormal = hit.normal;
        projectileDamageData.hitPoint = hit.point;
        projectileDamageData.hitColliderForward = hit.collider.transform.forward;
        damageData.projectileDamageData = projectileDamageData;


        return damageData;
    }
    private void handlePushOnObject(Collider collider)
    {
        _pushedRigidbody = collider.attachedRigidbody;
        // Absent or kinematic rigidbodies get no push.
        if (_pushedRigidbody != null && !_pushedRigidbody.isKinematic)
        {
            // Only the horizontal direction is used: y is zeroed before normalizing, so a shot
            // along (0,-1,1) pushes along (0,0,1) at full PushPower, and a shot straight down
            // gives a zero vector and no force.
            _pushDirection.x = projectile.Direction.x;
            _pushDirection.y = 0f;
            _pushDirection.z = projectile.Direction.z;
            _pushedRigidbody.AddForceAtPosition(_pushDirection.normalized * PushPower, this.transform.position + this.transform.forward * PositionOffset);
        }
    }
}
