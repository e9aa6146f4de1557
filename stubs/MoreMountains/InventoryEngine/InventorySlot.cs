// Stand-in for the inventory engine's slot (MoreMountains.InventoryEngine.InventorySlot): a Button standing for one
// slot of a display's inventory; it shows that slot's item (icon, quantity) and can use it.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MoreMountains.InventoryEngine
{
    public class InventorySlot : Button
    {
        /// <summary>The image showing the item's icon (switched off for an empty slot).</summary>
        public Image IconImage;
        /// <summary>The slot's own background image.</summary>
        public Image TargetImage;
        /// <summary>The text showing the quantity of a stack (empty for 1 or none).</summary>
        public Text QuantityText;
        /// <summary>The display this slot belongs to, and the inventory index it shows; set by the display.</summary>
        public InventoryDisplay ParentInventoryDisplay;
        public int Index;

        /// <summary>The item at this slot's index in the display's inventory, null when the slot is empty.</summary>
        public InventoryItem CurrentItem
        {
            get
            {
                Inventory inventory = ParentInventoryDisplay != null ? ParentInventoryDisplay.TargetInventory : null;
                if (inventory == null || inventory.Content == null || Index < 0 || Index >= inventory.Content.Length)
                {
                    return null;
                }
                InventoryItem item = inventory.Content[Index];
                return InventoryItem.IsNull(item) ? null : item;
            }
        }

        /// <summary>Shows the item: its icon on IconImage and its quantity; an empty slot shows neither.</summary>
        public virtual void DrawIcon(InventoryItem item, int index)
        {
            bool hasItem = !InventoryItem.IsNull(item);
            if (IconImage != null)
            {
                IconImage.sprite = hasItem ? item.Icon : null;
                IconImage.enabled = hasItem;
            }
            SetQuantity(hasItem ? item.Quantity : 0);
        }

        /// <summary>Writes the quantity of a stack; 1 or 0 shows no number.</summary>
        public virtual void SetQuantity(int quantity)
        {
            if (QuantityText != null)
            {
                QuantityText.text = quantity > 1 ? quantity.ToString() : "";
            }
        }

        /// <summary>Uses this slot's item through its inventory.</summary>
        public virtual void Use()
        {
            InventoryItem item = CurrentItem;
            if (item == null)
            {
                return;
            }
            ParentInventoryDisplay.TargetInventory.UseItem(item, Index, this);
        }

        /// <summary>Selecting the slot announces it (Select event) with its item.</summary>
        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            if (ParentInventoryDisplay != null)
            {
                MMInventoryEvent.Trigger(MMInventoryEventType.Select, this, ParentInventoryDisplay.TargetInventoryName, CurrentItem, 0, Index, ParentInventoryDisplay.PlayerID);
            }
        }
    }
}
