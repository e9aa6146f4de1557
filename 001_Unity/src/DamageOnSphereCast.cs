/*
 * Deals area damage once each time the component is enabled. It stays disabled, runs one pass in
 * OnEnable, then disables itself again. The pass gathers colliders in a sphere on the chosen
 * layers and shuffles them. It damages each Health that can take damage this frame and sends
 * explosion data to any ReactOnProjectile. After the next physics step it queries again and pushes
 * every rigidbody found with an explosion impulse. Both queries share the 1000-slot collider
 * buffer.
 */
using UnityEngine;
using MoreMountains.TopDownEngine;
using System.Collections.Generic;
using System.Collections;

public class DamageOnSphereCast : MonoBehaviour
{
    [SerializeField] private float radius = 1f;
    [SerializeField] private float MinDamageCaused = 10;
    /// <summary>
    /// If Max is below Min, getRandomDamage uses Min for both bounds.
    /// </summary>
    [SerializeField] private float MaxDamageCaused = 10;
    [SerializeField] private float InvincibilityDuration = .5f;
    [SerializeField] private LayerMask objectToDamageLayers;
    [SerializeField] private int explosionForceToAdd = 20;
    /// <summary>
    /// A single query reports at most 1000 colliders.
    /// </summary>
    private Collider[] collidersFound = new Collider[1000];

    // Awake is called when the script instance is being loaded
    protected void Awake()
    {
        // Starts disabled, so a blast happens only when something enables the component.
        enabled = false;

    }


    protected void OnEnable()
    {
        tryToInflictDamage();
        // Turns off at once so the next enable fires again. Disabling a MonoBehaviour does not
        // stop the force coroutine just started.
        enabled = false;
    }
    private void tryToInflictDamage()
    {
        List<Health> healthsAlreadyDamaged = new List<Health> { };
        // Clears slots beyond this query's count that still hold colliders from an earlier blast,
        // because the loop below walks the whole array and skips nulls.
        System.Array.Clear(collidersFound, 0, collidersFound.Length);
        findCollidersAndRandomizeResult();
        foreach (Collider collider in collidersFound)
        {
            if (collider == null)
            {
                continue;
            }

            Health health = collider.GetComponent<Health>();
            if (health != null)
            {
                handleDamageToFoundHealth(health);
            }
            // A collider with both Health and ReactOnProjectile goes through both paths.
            ReactOnProjectile reactOnProjectile = collider.GetComponent<ReactOnProjectile>();
            if (reactOnProjectile != null)
            {
                DamageData explosionDamageData = new DamageData();
                ExplosionDamageData eData = new ExplosionDamageData();
                eData.centerOfExplosion = transform.position;
                eData.forceToAdd = explosionForceToAdd;
                eData.explosionRadius = radius;
                // A separate random roll from the Health damage, truncated to int, so 12.7 becomes
                // 12.
                eData.damage = (int)getRandomDamage();
                explosionDamageData.explosionDamageData = eData;
                reactOnProjectile.handleDamage(explosionDamageData);
            }
        }
        
        StartCoroutine(waitToApplyExplosionForce());
    }

    private IEnumerator waitToApplyExplosionForce()
    {
        // Forces use a fresh query after the next FixedUpdate, not the shuffled list from the
        // damage pass.
        yield return new WaitForFixedUpdate();
        int colliderAmount = Physics.OverlapSphereNonAlloc(transform.position, radius, collidersFound, objectToDamageLayers);
        for (int i = 0; i < colliderAmount; i++)
        {
            if (collidersFound[i] != null)
            {
                Rigidbody rb = collidersFound[i].GetComponent<Rigidbody>();
                if (rb != null)
                {
                    // Impulse falls off with distance over radius, with an upwards modifier of 1.
                    rb.AddExplosionForce(explosionForceToAdd, transform.position, radius, 1f, ForceMode.Impulse);

                }
            }
        }
    }

    private void findCollidersAndRandomizeResult()
    {
        // Compacts hits to the front, then Fisher–Yates shuffles the first index entries, so
        // Health objects are hit in random order. With three hits, i takes 2 and then 1.
        int colliderAmount = Physics.OverlapSphereNonAlloc(transform.position, radius, collidersFound, objectToDamageLayers);
        int index = 0;
        for (int i = 0; i < colliderAmount; i++)
        {
            if (collidersFound[i] != null)
            {
                // Move the non-null collider to the front of the array
                collidersFound[index] = collidersFound[i];
                index++;
            }
        }

        // Shuffle the remaining entries in the array
        for (int i = index - 1; i > 0; i--)
        {
            int randomIndex = Random.Range(0, i + 1);
            Collider temp = collidersFound[i];
            collidersFound[i] = collidersFound[randomIndex];
            collidersFound[randomIndex] = temp;
        }
    }

    private float getRandomDamage()
    {
        // Float Random.Range includes both ends; with the default 10 and 10, damage is always 10.
        return Random.Range(MinDamageCaused, Mathf.Max(MaxDamageCaused, MinDamageCaused));

    }
    protected void handleDamageToFoundHealth(Health health)
    {
        if (health.CanTakeDamageThisFrame())
        {

            float totalDamage = getRandomDamage();
            // Unit vector from the damaged object toward the blast center.
            Vector3 knockback = (transform.position - health.transform.position).normalized;
            // The same InvincibilityDuration is passed for both duration arguments.
            health.Damage(totalDamage, this.gameObject, InvincibilityDuration, InvincibilityDuration, knockback);
        }
    }
}
