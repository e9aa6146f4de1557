/*
 * Projectile that ignores the direction its spawner passes and flies along the aim of the weapon's
 * WeaponAim3DOwn. SetWeapon must supply that aim component before SetDirection runs.
 */
using MoreMountains.TopDownEngine;
using UnityEngine;

public class ProjectileOwn : Projectile
{
    private WeaponAim3DOwn weaponAim;

    public void forceDeath(){
        OnDeath();
    }

    public override void SetWeapon(Weapon newWeapon){
        weaponAim = newWeapon.GetComponent<WeaponAim3DOwn>();
        base.SetWeapon(newWeapon);
    }


    public override void SetDirection(Vector3 newDirection, Quaternion newRotation, bool spawnerIsFacingRight = true){
        base.SetDirection(weaponAim.getOverriddenBulletDirection(), newRotation, spawnerIsFacingRight);
    }
}
