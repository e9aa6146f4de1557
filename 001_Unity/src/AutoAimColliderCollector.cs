/*
 * Narrows a trigger-based collider set to objects on the "Enemies" layer and picks an auto-aim
 * target from that set. The inherited trigger callbacks go through collectCollider, which drops
 * anything on another layer, so the base list holds only enemy-layer colliders.
 * getEnemyToAutoAimAt then scans that list for the nearest living Character that lies in the
 * half-space facing the given direction.
 */
using ZenbeNia;
using UnityEngine;

public class AutoAimColliderCollector : ColliderCollector
{
    /// <summary>
    /// Static, so every instance shares it; Awake sets it. If no layer has that name, NameToLayer
    /// returns -1 and no collider passes the check.
    /// </summary>
    static int enemyLayer;
    private void Awake()
    {
        enemyLayer = LayerMask.NameToLayer("Enemies");
    }

    protected override void collectCollider(Collider otherCollider)
    {
        if (otherCollider.gameObject.layer == enemyLayer)
        {
            base.collectCollider(otherCollider);
        }
    }

    public MoreMountains.TopDownEngine.Character getEnemyToAutoAimAt(Vector3 dir)
    {
        // Zeroing y removes the vertical part of the requested direction before the angle test.
        dir.y = 0;

        if (CurrentColliderObjects.Count > 0)
        {
            MoreMountains.TopDownEngine.Character result = null;
            float minDistance = float.MaxValue;

            foreach (Collider collider in CurrentColliderObjects)
            {
                Vector3 towardsCollider = (collider.transform.position - this.transform.position).normalized;

                // Accepts colliders up to 90 degrees off dir, so anything in front or exactly
                // beside counts; an enemy straight behind gives 180 and is skipped.
                if (Vector3.Angle(dir, towardsCollider) <= 90)
                {
                    MoreMountains.TopDownEngine.Character enemy = collider.GetComponent<MoreMountains.TopDownEngine.Character>();

                    if (enemy == null)
                    {
                        Debug.LogWarning("Auto-aim failed! If this happens, there must be some collider on the Enemy object that interferes with the auto-aim.");
                        continue;
                    }

                    if (shouldIgnoreCharacter(enemy))
                    {
                        continue;
                    }

                    // Keeps the closest qualifying enemy, measured between transform positions:
                    // with candidates at 3 and 5 units, the one at 3 wins.
                    float newDist = Vector3.Distance(this.transform.position, collider.transform.position);
                    if (newDist < minDistance)
                    {
                        result = enemy;
                        minDistance = newDist;
                    }
                }
            }

            // Null when every collider was behind, lacked a Character or belonged to a dead one.
            return result;
        }

        return null;
    }

    private static bool shouldIgnoreCharacter(MoreMountains.TopDownEngine.Character character)
    {
        // Only the Dead condition excludes a character; every other condition stays targetable.
        return character.ConditionState.CurrentState == MoreMountains.TopDownEngine.CharacterStates.CharacterConditions.Dead;
    }
}
