/*
 * Holds health for a hittable object and runs its child AbstractReactAction components grouped by
 * their Type. A projectile hit runs every HIT action, then applies damage. Damage is subtracted
 * only when typeThatGivesDamage is Any or matches the hit. When health reaches zero, pooled spawns
 * are unparented and the DESTROYED actions run once, guarded by objectCanBeDestroyed. With
 * shouldDelayDestruction set, an explosion that would kill the object instead runs
 * STARTS_TO_EXPLODE actions, waits a random delay and then destroys it.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using ZenbeNia.Utils;

public class ReactOnProjectile : MonoBehaviour
{
    [SerializeField] private DamageDataType typeThatGivesDamage = DamageDataType.Any;
    [SerializeField] private int healthPoints = 1;
    [SerializeField] private float delayDeathFromExplosionMin= 0.5f;
    [SerializeField] private float delayDeathFromExplosionMax = 1f;
    [SerializeField] private bool shouldDelayDestruction; // Used to destroy object when starting to explode

    /// <summary>
    /// Awake creates an entry for every enum value, so lookups by any type find a list, possibly
    /// empty.
    /// </summary>
    Dictionary<ReactOnProjectileType, List<AbstractReactAction>> actionList = new Dictionary<ReactOnProjectileType, List<AbstractReactAction>>();
    private bool objectCanBeDestroyed = true;
    private Rigidbody rb;
    private bool isWaitingToExplode;
    private List<Transform> spawnedObjectsFromPools = new List<Transform>();
    private bool isReactionEnabled = true;

    public List<Transform> SpawnedObjectsFromPools { get => spawnedObjectsFromPools; set => spawnedObjectsFromPools = value; }
    public bool IsReactionEnabled { get => isReactionEnabled; set => isReactionEnabled = value; }

    private void Awake()
    {
        actionList.Clear();

        var values = EnumUtil.GetValues<ReactOnProjectileType>();
        foreach (var type in values)
        {
            var actions = new List<AbstractReactAction>();
            actionList.Add(type, actions);
        }

        // Includes components on this object itself; each action is filed under its own Type.
        var reactActions = GetComponentsInChildren<AbstractReactAction>();
        foreach (var action in reactActions)
        {
            actionList[action.Type].Add(action);

        }

        rb = GetComponent<Rigidbody>();
    }

    public void OnProjectileHit(DamageData damageData)
    {
        // HIT actions run before damage, even if the object is already destroyed or immune to this
        // damage type.
        foreach (var action in actionList[ReactOnProjectileType.HIT])
        {
            action.ReactOnDamage(damageData);
        }

        handleDamage(damageData);
    }

    public void handleDamage(DamageData damageData)
    {
        DamageDataType type = damageData.getDamageType();

        if (DamageDataType.Projectile == type)
        {
            applyDamage(damageData);
        }
        else if (type == DamageDataType.Explosion)
        {
            var explosionDamageData = damageData.explosionDamageData;


            // While a delayed death is pending, further explosions are ignored entirely.
            if (isWaitingToExplode == false)
            {
                // Health 3 and explosion damage 5 start the delayed death; damage 2 is applied at
                // once, leaving 1.
                if (shouldDelayDestruction && shouldGiveDamageDueToType(DamageDataType.Explosion) && willDieFromExplosion(explosionDamageData))
                {
                    isWaitingToExplode = true;
                    StartCoroutine(waitToDieFromExplosion(damageData));
                }
                else
                {
                    applyDamage(damageData);
                }
            }
        }

        // If a projectile kills the object during a delayed death, destruction happens here, and
        // the coroutine later finds objectCanBeDestroyed false and skips it.
        if (objectCanBeDestroyed && healthPoints <= 0)
        {
            handleDetroyed(damageData);
        }
    }

    /// <summary>
    /// Health may go negative, e.g. 1 - 3 = -2, which still counts as destroyed.
    /// </summary>
    private void applyDamage(DamageData damageData)
    {
        var damageType = damageData.getDamageType();

        if (shouldGiveDamageDueToType(damageType))
        {
            if (damageData.projectileDamageData != null)
            {
                healthPoints -= damageData.projectileDamageData.damage;
            }

            if (damageData.explosionDamageData != null)
            {
                healthPoints -= damageData.explosionDamageData.damage;
            }
        }
    }
    private void handleDetroyed(DamageData damageData)
    {
        // Detaches pooled spawns so they are no longer children of this object when DESTROYED
        // actions run.
        unparentAllSpawnedObjectsFromPools();
        // Cleared before running the actions, so destruction happens at most once even if more
        // damage arrives.
        objectCanBeDestroyed = false;

        foreach (AbstractReactAction item in actionList[ReactOnProjectileType.DESTROYED])
        {
            item.ReactOnDamage(damageData);
        }
    }

    private void unparentAllSpawnedObjectsFromPools()
    {
        foreach (var item in spawnedObjectsFromPools)
        {
            item.SetParent(null);
        }
    }

    /// <summary>
    /// Exactly lethal damage counts: health 2 and damage 2 give true.
    /// </summary>
    private bool willDieFromExplosion(ExplosionDamageData explosionDamageData)
    {
        return objectCanBeDestroyed == true && healthPoints <= explosionDamageData.damage;
    }

    private IEnumerator waitToDieFromExplosion(DamageData damageData)
    {
        var delay = UnityEngine.Random.Range(delayDeathFromExplosionMin, delayDeathFromExplosionMax);

        foreach (AbstractReactAction item in actionList[ReactOnProjectileType.STARTS_TO_EXPLODE])
        {
            item.ReactOnDamage(damageData);
        }
        yield return new WaitForSeconds(delay);
        // Forces death once the delay has passed, whatever health remained.
        healthPoints = 0;

        if (objectCanBeDestroyed)
        {
            handleDetroyed(damageData);
        }
    }

    internal bool shouldGiveDamageDueToType(DamageDataType damageType)
    {
        return typeThatGivesDamage == DamageDataType.Any || typeThatGivesDamage == damageType;
    }

    /// <summary>
    /// Looks only at health; objectCanBeDestroyed is not consulted.
    /// </summary>
    public bool isDestroyed()
    {
        return healthPoints <= 0;
    }
}
