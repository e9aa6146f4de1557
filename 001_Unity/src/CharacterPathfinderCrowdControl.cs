/*
 * Steers a pathfinding character along its waypoints while it sidesteps other enemies.
 * MoveController turns the next waypoint into a planar move, then probes a 0.7-radius sphere one
 * unit ahead on the enemies layer. If a collider outside the ignore list is there, it tries left,
 * right, then backwards, this time also checking obstacles. It takes the first clear side, or
 * stops when none is clear. Every probe shares the two-slot foundColliders buffer, which is
 * cleared before each query. The last forward probe point is kept for the editor gizmo.
 */
using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

public class CharacterPathfinderCrowdControl : CharacterPathfinder3D
{
    /// <summary>
    /// Colliders that never count as blocking in any probe; every other hit on the queried layers
    /// does.
    /// </summary>
    [SerializeField] List<Collider> enemyCollidersToIgnore;
    /// <summary>
    /// Non-allocating query buffer shared by every probe; each query can report at most two
    /// overlaps.
    /// </summary>
    private Collider[] foundColliders = new Collider[2];
    private CharacterOrientation3D characterOrientation3D;

    private Vector3 pointToCheckForEnemies;
    /// <summary>
    /// Distance from the transform to the probe center. With radius 0.7, each probe covers 0.3 to
    /// 1.7 units out along its direction.
    /// </summary>
    private float distanceFromTransformToCheck = 1f;
    private const float radiusToCheck = 0.7f;

    protected override void Initialization()
    {
        base.Initialization();
        characterOrientation3D = _character?.FindAbility<CharacterOrientation3D>();

    }
    protected override void MoveController()
    {

        // With no target, or no next waypoint (index 0 or below), the character stands still.
        if ((Target == null) || (NextWaypointIndex <= 0))
        {
            _characterMovement.SetMovement(Vector2.zero);
            return;
        }


        // The world X and Z of the direction map to movement x and y. A waypoint straight ahead on
        // +Z gives (0,1).
        _direction = (Waypoints[NextWaypointIndex] - this.transform.position).normalized; ;
        _newMovement.x = _direction.x;
        _newMovement.y = _direction.z;
        // this is all to not collide with other enemies when enemies are within radius distance when moving.
        if (enemyFoundInMoveDirection(_newMovement))
        {
            // May return Vector2.zero, which stops the character when every side is blocked.
            Vector2 move = findOtherWayToMoveThanExactlyTowardsTarget(_newMovement);
            _characterMovement.SetMovement(move);
        }
        else
        {
            // Only the clear-path branch sets ForcedRotation to false; the detour branch leaves it
            // unchanged.
            characterOrientation3D.ForcedRotation = false;
            _characterMovement.SetMovement(_newMovement); // Move towards enemy
        }

    }

    /// <summary>
    /// Editor-only drawing: the last forward probe sphere, plus three translucent spheres one unit
    /// from the transform.
    /// </summary>
    private void OnDrawGizmos()
    {
        Color sphereColor = Color.blue;
        sphereColor.a = 0.2f;
        // Set the color for the sphere
        Gizmos.color = sphereColor;

        // Draw a sphere at the specified point with the specified radius
        Gizmos.DrawSphere(pointToCheckForEnemies, radiusToCheck);

        Vector3 normalVector = new Vector3(pointToCheckForEnemies.x, 0, pointToCheckForEnemies.y).normalized;
        List<Vector3> directions = new List<Vector3>();
        directions.Add(Quaternion.Euler(0, -90, 0) * normalVector); // 90 degrees to the left
        directions.Add(Quaternion.Euler(0, 90, 0) * normalVector); // 90 degrees to the right
        directions.Add(Quaternion.Euler(0, 180, 0) * normalVector); // 180 degrees backwards

        foreach (Vector3 dir in directions)
        {
            Vector3 pointToCheckDir = this.transform.position + dir * distanceFromTransformToCheck;
            Color givenPointColor = Color.green;
            givenPointColor.a = 0.2f;
            Gizmos.color = givenPointColor;
            Gizmos.DrawSphere(pointToCheckDir, radiusToCheck);

        }
    }

    /// <summary>
    /// OverlapSphereNonAlloc writes only as many slots as it finds. Callers scan the whole array
    /// and treat any non-null entry as a hit, so stale entries must be wiped first.
    /// </summary>
    private void emptyFoundColliders()
    {
        for (int i = 0; i < foundColliders.Length; i++)
        {
            foundColliders[i] = null;
        }
    }

    /// <summary>
    /// Probes left, right, then backwards relative to the wanted move, and returns the first
    /// direction with no blocking collider. For wanted (0,1), the left probe is (-1,0,0), so a
    /// clear left returns (-1,0).
    /// </summary>
    private Vector2 findOtherWayToMoveThanExactlyTowardsTarget(Vector2 wantedMovement)
    {
        Vector3 normalVector = new Vector3(wantedMovement.x, 0, wantedMovement.y).normalized;
        List<Vector3> directions = new List<Vector3>();
        directions.Add(Quaternion.Euler(0, -90, 0) * normalVector); // 90 degrees to the left
        directions.Add(Quaternion.Euler(0, 90, 0) * normalVector); // 90 degrees to the right
        directions.Add(Quaternion.Euler(0, 180, 0) * normalVector); // 180 degrees backwards

        foreach (Vector3 dir in directions)
        {
            Vector3 testPosition = this.transform.position + dir * distanceFromTransformToCheck;
            emptyFoundColliders();
            // Unlike the forward check, this query also includes the obstacles layer, so a side
            // with a wall in its probe is rejected.
            Physics.OverlapSphereNonAlloc(testPosition, radiusToCheck, foundColliders, LayerManager.EnemiesLayerMask | LayerManager.ObstaclesLayerMask);

            bool foundIssue = false;
            for (int i = 0; i < foundColliders.Length; i++)
            {
                Collider col = foundColliders[i];
                if (col != null)
                {
                    if (!enemyCollidersToIgnore.Contains(col))
                    {
                        foundIssue = true;
                        break;
                    }
                }

            }
            if (!foundIssue)
            {
                // Returns the probe's unit direction as planar X/Z movement.
                return new Vector2(dir.x, dir.z); //New move direction
            }

        }
        // All three sides are blocked, so the character gets no movement.
        return Vector2.zero;


    }

    /// <summary>
    /// Queries only the enemies layer. The probe point is stored in pointToCheckForEnemies for the
    /// gizmo. MoveController passes a direction of about unit length, so the probe sits about one
    /// unit ahead.
    /// </summary>
    private bool enemyFoundInMoveDirection(Vector2 newMovement)
    {
        Vector3 normalVector = new Vector3(newMovement.x, 0, newMovement.y);
        pointToCheckForEnemies = this.transform.position + normalVector * distanceFromTransformToCheck;
        // Cleared before this query so hits from an earlier query do not remain.
        emptyFoundColliders();
        Physics.OverlapSphereNonAlloc(pointToCheckForEnemies, radiusToCheck, foundColliders, LayerManager.EnemiesLayerMask);

        for (int i = 0; i < foundColliders.Length; i++)
        {
            Collider col = foundColliders[i];
            if (col != null)
            {
                if (!enemyCollidersToIgnore.Contains(col))
                {
                    return true;
                }
            }

        }
        return false;

    }

    private bool isDirectionFreeToMove(Vector2 dir)
    {
        float print_castDistance = 1;
        Vector3 normalVector = new Vector3(dir.x, 0, dir.y);
        Vector3 pointToCheck = this.transform.position + normalVector * print_castDistance;
        Physics.OverlapSphereNonAlloc(pointToCheckForEnemies, radiusToCheck, foundColliders, LayerManager.EnemiesLayerMask);
        for (int i = 0; i < foundColliders.Length; i++)
        {
            Collider col = foundColliders[i];
            if (col != null)
            {
                if (!enemyCollidersToIgnore.Contains(col))
                {
                    return true;
                }
            }

        }
        return false;

    }
}
