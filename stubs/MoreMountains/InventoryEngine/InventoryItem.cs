// Stand-in for the inventory engine's item definition (MoreMountains.InventoryEngine: InventoryItem, ItemClasses):
// a ScriptableObject describing an item; inventories hold copies of it, each with its own Quantity.
using System;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
    /// <summary>The kind of an item.</summary>
    public enum ItemClasses
    {
        Neutral,
        Weapon,
        Armor,
        HealthBonus,
        Ammo,
        Consumable
    }

    [Serializable]
    public class InventoryItem : ScriptableObject
    {
        /// <summary>Identifies the item: stacks merge by it and saves store it.</summary>
        public string ItemID;
        /// <summary>The inventory (GameObject name) the item goes to when picked up.</summary>
        public string TargetInventoryName = "MainInventory";
        /// <summary>The inventory (GameObject name) the item goes to when equipped.</summary>
        public string TargetEquipmentInventoryName;
        public Sprite Icon;
        public string ItemName;
        public string ShortDescription;
        public string Description;
        public GameObject Prefab;
        /// <summary>How many of the item this copy stands for.</summary>
        public int Quantity = 1;
        /// <summary>How many fit in one slot; 0 or less means no limit.</summary>
        public int MaximumStack = 1;
        /// <summary>How many one inventory may hold in total.</summary>
        public int MaximumQuantity = 1000000;
        public ItemClasses ItemClass = ItemClasses.Neutral;
        public bool Usable;
        /// <summary>Whether using the item removes ConsumeQuantity of it from its slot.</summary>
        public bool Consumable = true;
        public int ConsumeQuantity = 1;
        public bool Equippable;

        /// <summary>True for an empty slot.</summary>
        public static bool IsNull(InventoryItem item)
        {
            return item == null;
        }

        /// <summary>A new instance with the same values and the same name, so that changing its quantity leaves this one alone.</summary>
        public virtual InventoryItem Copy()
        {
            string itemName = name;
            InventoryItem clone = Instantiate(this);
            clone.name = itemName;
            return clone;
        }

        /// <summary>The inventory this item is picked into, for that player.</summary>
        public virtual Inventory TargetInventory(string playerID)
        {
            return Inventory.FindInventory(TargetInventoryName, playerID);
        }

        /// <summary>The inventory this item is equipped into, for that player; null when it has none.</summary>
        public virtual Inventory TargetEquipmentInventory(string playerID)
        {
            return Inventory.FindInventory(TargetEquipmentInventoryName, playerID);
        }

        /// <summary>What the item does when used; the plain item has no effect of its own.</summary>
        public virtual bool Use(string playerID)
        {
            return true;
        }

        /// <summary>What the item does when equipped; the plain item has no effect of its own.</summary>
        public virtual bool Equip(string playerID)
        {
            return true;
        }

        /// <summary>What the item does when unequipped; the plain item has no effect of its own.</summary>
        public virtual bool UnEquip(string playerID)
        {
            return true;
        }
    }
}
