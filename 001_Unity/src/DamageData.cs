/*
 * Wraps one hit's damage payload. getDamageType checks the projectile data before the explosion
 * data, so a hit with both set counts as Projectile.
 */
using UnityEngine;

public class DamageData
{
    public ProjectileDamageData projectileDamageData;
    public ExplosionDamageData explosionDamageData;

    internal DamageDataType getDamageType()
    {
        if (projectileDamageData != null)
        {
            return DamageDataType.Projectile;
        }
        else if (explosionDamageData != null)
        {
            return DamageDataType.Explosion;
        }

        return DamageDataType.None;
    }
}
