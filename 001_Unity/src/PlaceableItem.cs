/*
 * Placeable item that, while equipped, permits the player's place-item ability and announces the
 * held item object; unequipping reverses both before base handling.
 */
using ZenbeNia;
using UnityEngine;

public class PlaceableItem : InventoryWeaponOwn {
  public override bool Equip(string playerID) {
        MainStateHandler.instance.PlayerCharacter.FindAbility<CharacterPlaceItemAbility>().AbilityPermitted = true;
        ItemObject itemObj = findItemObjectToSpawn();
        Events.instance.Call(new SetPlayerToHoldPlaceableItemEvent(itemObj));
        return base.Equip(playerID);
    }

    public override bool UnEquip(string playerID) {
        MainStateHandler.instance.PlayerCharacter.FindAbility<CharacterPlaceItemAbility>().AbilityPermitted = false;
        Events.instance.Call(new SetPlayerToHoldPlaceableItemEvent(null));
        return base.UnEquip(playerID);
    }

    /// <summary>
    /// Returns the prefab's ItemObject component, or null when there is no prefab or it has none,
    /// so the hold event then carries null.
    /// </summary>
    private ItemObject findItemObjectToSpawn() {
        if (Prefab != null) { 
            ItemObject itemObject = Prefab.GetComponent<ItemObject>();
            if (itemObject != null) {
                return itemObject;
            }
        }
        return null;
    }
}
