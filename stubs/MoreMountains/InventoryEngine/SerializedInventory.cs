// Stand-in for the inventory engine's save record (MoreMountains.InventoryEngine.SerializedInventory): an inventory's
// settings and, per slot, the item id (null for an empty slot) and its quantity.
using System;

namespace MoreMountains.InventoryEngine
{
    [Serializable]
    public class SerializedInventory
    {
        public string InventoryName;
        public Inventory.InventoryTypes InventoryType;
        public bool DrawContentInInspector;
        /// <summary>The ItemID held in each slot, null where the slot is empty.</summary>
        public string[] ContentType;
        /// <summary>The quantity held in each slot, 0 where the slot is empty.</summary>
        public int[] ContentQuantity;
    }
}
