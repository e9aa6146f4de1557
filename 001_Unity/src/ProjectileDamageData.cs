/*
 * Records where a projectile hit, the surface normal there, the hit collider's forward and the
 * damage dealt.
 */
using UnityEngine;

public class ProjectileDamageData
{
    public int damage;
    public Vector3 hitPoint;
    public Vector3 hitNormal;
    public Vector3 hitColliderForward;
}
