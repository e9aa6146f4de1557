/*
 * Weapon subclass adding no members, so it behaves like the base Weapon.
 */
using MoreMountains.TopDownEngine;
using UnityEngine;

public class WeaponOwn : Weapon {



    


}
