// Replacement for the TopDownEngine's InventoryWeapon: an inventory item that, when equipped, puts its weapon in the
// hands of the player's character (its CharacterHandleWeapon) and, when unequipped, takes it away.
using MoreMountains.InventoryEngine;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public class InventoryWeapon : InventoryItem
    {
        /// <summary>The weapon to hold; when empty, the Weapon on the item's Prefab.</summary>
        public Weapon EquippableWeapon;

        public override bool Equip(string playerID)
        {
            Weapon weapon = EquippableWeapon;
            if (weapon == null && Prefab != null)
            {
                weapon = Prefab.GetComponent<Weapon>();
            }
            EquipWeapon(weapon, playerID);
            return true;
        }

        /// <summary>Takes the weapon away; an item without an equipment inventory cannot be unequipped.</summary>
        public override bool UnEquip(string playerID)
        {
            if (TargetEquipmentInventory(playerID) == null)
            {
                return false;
            }
            EquipWeapon(null, playerID);
            return true;
        }

        /// <summary>Gives the weapon (null: none) to the character of the player, found among the level's players.</summary>
        protected virtual void EquipWeapon(Weapon newWeapon, string playerID)
        {
            Character character = null;
            foreach (Character player in LevelManager.Instance.Players)
            {
                if (player != null && player.PlayerID == playerID)
                {
                    character = player;
                    break;
                }
            }
            if (character == null)
            {
                return;
            }
            CharacterHandleWeapon handleWeapon = character.FindAbility<CharacterHandleWeapon>();
            if (handleWeapon != null)
            {
                handleWeapon.ChangeWeapon(newWeapon, ItemID);
            }
        }
    }
}
