/*
 * Inventory weapon that keeps its loaded ammo count across copies, and on unequip clears the
 * equipped weapon and raises an unequipped event.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;

public class InventoryWeaponOwn : InventoryWeapon {
    [Tooltip("the sound the item should play when picked up without a hotspot")]
    public AudioClip defaultPickUpSound;

    private int nbrOfAmmoInGun;
    public int NbrOfAmmoInGun {
        get { return nbrOfAmmoInGun; }
        set { nbrOfAmmoInGun = value; }
    }

    /// <summary>
    /// When we unequip we remove the weapon from the inventory
    /// </summary>
    /// <param name="playerID"></param>
    public override bool UnEquip(string playerID) {
		base.UnEquip(playerID);
		// The base unequip has already run; if no equipment inventory is found for the player,
		// false returns before the weapon is cleared or the event is sent.
		if (TargetEquipmentInventory(playerID) == null) {
			return false;
		}
		
        EquipWeapon(null, playerID);
        Events.instance.Call(new ItemUnequippedEvent());

		return true;
	}

    public override InventoryItem Copy() {
        var item = (InventoryWeaponOwn) base.Copy();

        item.nbrOfAmmoInGun = nbrOfAmmoInGun;

        return item;
    }
}
