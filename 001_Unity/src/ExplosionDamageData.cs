/*
 * Carries an explosion's center, damage, push force and radius.
 */
using UnityEngine;

public class ExplosionDamageData
{
    public UnityEngine.Vector3 centerOfExplosion;
    public int damage;
    internal int forceToAdd;
    internal float explosionRadius;
}
