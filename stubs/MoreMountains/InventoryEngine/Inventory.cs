// Stand-in for the inventory engine's Inventory (MoreMountains.InventoryEngine.Inventory): a fixed array of slots
// holding item copies, with add (stacking), add at a slot, move, move to another inventory, remove, use, empty,
// lookup by name and player, and save/load through SerializedInventory.
using System;
using UnityEngine;

namespace MoreMountains.InventoryEngine
{
    public class Inventory : MonoBehaviour
    {
        public enum InventoryTypes { Main, Equipment }

        /// <summary>Where items are loaded from (Resources) when a saved inventory is read back.</summary>
        public static string _resourceItemPath = "Items/";

        /// <summary>The player this inventory belongs to; FindInventory matches on it.</summary>
        public string PlayerID = "Player1";
        public InventoryTypes InventoryType = InventoryTypes.Main;
        /// <summary>One entry a slot; null is an empty slot. Its length is the number of slots.</summary>
        public InventoryItem[] Content = new InventoryItem[0];
        public bool DrawContentInInspector;

        protected InventoryItem _loadedInventoryItem;

        /// <summary>The live inventory whose GameObject has that name and that belongs to that player (active ones first).</summary>
        public static Inventory FindInventory(string inventoryName, string playerID)
        {
            if (string.IsNullOrEmpty(inventoryName))
            {
                return null;
            }
            Inventory inactiveMatch = null;
            foreach (Inventory inventory in FindObjectsByType<Inventory>(FindObjectsInactive.Include, FindObjectsSortMode.None))
            {
                if (inventory.name != inventoryName || inventory.PlayerID != playerID)
                {
                    continue;
                }
                if (inventory.gameObject.activeInHierarchy)
                {
                    return inventory;
                }
                if (inactiveMatch == null)
                {
                    inactiveMatch = inventory;
                }
            }
            return inactiveMatch;
        }

        /// <summary>
        /// Adds the whole quantity or nothing: first onto stacks of the same ItemID (up to MaximumStack), then into
        /// free slots as copies of the item. Refused (false) when it does not all fit or would pass MaximumQuantity.
        /// </summary>
        public virtual bool AddItem(InventoryItem itemToAdd, int quantity)
        {
            if (InventoryItem.IsNull(itemToAdd) || quantity <= 0 || Content == null)
            {
                return false;
            }
            if (quantity > RoomFor(itemToAdd))
            {
                return false;
            }

            int remaining = quantity;
            for (int i = 0; i < Content.Length && remaining > 0; i++)
            {
                if (!InventoryItem.IsNull(Content[i]) && Content[i].ItemID == itemToAdd.ItemID)
                {
                    int space = itemToAdd.MaximumStack > 0 ? itemToAdd.MaximumStack - Content[i].Quantity : remaining;
                    if (space > 0)
                    {
                        int added = Math.Min(space, remaining);
                        Content[i].Quantity += added;
                        remaining -= added;
                    }
                }
            }
            for (int i = 0; i < Content.Length && remaining > 0; i++)
            {
                if (InventoryItem.IsNull(Content[i]))
                {
                    int added = itemToAdd.MaximumStack > 0 ? Math.Min(itemToAdd.MaximumStack, remaining) : remaining;
                    Content[i] = itemToAdd.Copy();
                    Content[i].Quantity = added;
                    remaining -= added;
                }
            }

            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, itemToAdd, quantity, 0, PlayerID);
            return true;
        }

        /// <summary>
        /// Puts a copy of the item with that quantity into one slot. Refused when the slot holds another item, or when
        /// the quantity does not fit the slot's stack or MaximumQuantity; onto the same item it stacks.
        /// </summary>
        public virtual bool AddItemAt(InventoryItem itemToAdd, int quantity, int destinationIndex)
        {
            if (InventoryItem.IsNull(itemToAdd) || quantity <= 0 || Content == null || destinationIndex < 0 || destinationIndex >= Content.Length)
            {
                return false;
            }
            if (GetQuantity(itemToAdd.ItemID) + (long)quantity > itemToAdd.MaximumQuantity)
            {
                return false;
            }

            InventoryItem target = Content[destinationIndex];
            int alreadyThere = 0;
            if (!InventoryItem.IsNull(target))
            {
                if (target.ItemID != itemToAdd.ItemID)
                {
                    return false;
                }
                alreadyThere = target.Quantity;
            }
            if (itemToAdd.MaximumStack > 0 && alreadyThere + (long)quantity > itemToAdd.MaximumStack)
            {
                return false;
            }

            if (InventoryItem.IsNull(target))
            {
                Content[destinationIndex] = itemToAdd.Copy();
                Content[destinationIndex].Quantity = quantity;
            }
            else
            {
                target.Quantity += quantity;
            }

            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, itemToAdd, quantity, destinationIndex, PlayerID);
            return true;
        }

        /// <summary>Moves a slot's item into an empty slot of this inventory. Refused onto an occupied slot, from an empty one, or onto itself.</summary>
        public virtual bool MoveItem(int startIndex, int endIndex)
        {
            if (Content == null || startIndex < 0 || startIndex >= Content.Length || endIndex < 0 || endIndex >= Content.Length || startIndex == endIndex)
            {
                return false;
            }
            if (InventoryItem.IsNull(Content[startIndex]) || !InventoryItem.IsNull(Content[endIndex]))
            {
                return false;
            }

            Content[endIndex] = Content[startIndex];
            Content[startIndex] = null;
            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, Content[endIndex], Content[endIndex].Quantity, endIndex, PlayerID);
            return true;
        }

        /// <summary>
        /// Moves a whole stack into another inventory, into endIndex (refused when occupied) or, with -1, wherever it
        /// fits. The source slot is emptied only once the target has taken the item.
        /// </summary>
        public virtual bool MoveItemToInventory(int startIndex, Inventory targetInventory, int endIndex = -1)
        {
            if (targetInventory == null || Content == null || startIndex < 0 || startIndex >= Content.Length || InventoryItem.IsNull(Content[startIndex]))
            {
                return false;
            }
            if (endIndex >= 0 && (endIndex >= targetInventory.Content.Length || !InventoryItem.IsNull(targetInventory.Content[endIndex])))
            {
                return false;
            }

            InventoryItem itemToMove = Content[startIndex].Copy();
            bool moved = endIndex >= 0
                ? targetInventory.AddItemAt(itemToMove, itemToMove.Quantity, endIndex)
                : targetInventory.AddItem(itemToMove, itemToMove.Quantity);
            if (moved)
            {
                RemoveItem(startIndex, itemToMove.Quantity);
            }
            return moved;
        }

        /// <summary>Takes that quantity out of a slot; taking all of it (or more) empties the slot.</summary>
        public virtual bool RemoveItem(int i, int quantity)
        {
            if (Content == null || i < 0 || i >= Content.Length || InventoryItem.IsNull(Content[i]) || quantity <= 0)
            {
                return false;
            }

            InventoryItem item = Content[i];
            if (quantity >= item.Quantity)
            {
                Content[i] = null;
            }
            else
            {
                item.Quantity -= quantity;
            }
            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, item, quantity, i, PlayerID);
            return true;
        }

        /// <summary>Uses the item of a slot: refused when it is not Usable; a Consumable item loses ConsumeQuantity.</summary>
        public virtual bool UseItem(InventoryItem item, int index, InventorySlot slot = null)
        {
            if (InventoryItem.IsNull(item) || !item.Usable)
            {
                return false;
            }
            if (!item.Use(PlayerID))
            {
                return false;
            }
            MMInventoryEvent.Trigger(MMInventoryEventType.ItemUsed, slot, name, item, 0, index, PlayerID);
            if (item.Consumable)
            {
                RemoveItem(index, item.ConsumeQuantity);
            }
            return true;
        }

        /// <summary>Uses the first slot holding an item with that ItemID; false when there is none or it cannot be used.</summary>
        public virtual bool UseItem(string itemName)
        {
            if (Content == null)
            {
                return false;
            }
            for (int i = 0; i < Content.Length; i++)
            {
                if (!InventoryItem.IsNull(Content[i]) && Content[i].ItemID == itemName)
                {
                    return UseItem(Content[i], i);
                }
            }
            return false;
        }

        /// <summary>Empties every slot, keeping the number of slots.</summary>
        public virtual void EmptyInventory()
        {
            Content = new InventoryItem[Content == null ? 0 : Content.Length];
            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, null, 0, 0, PlayerID);
        }

        /// <summary>Writes this inventory's settings and, per slot, item id and quantity into the record.</summary>
        protected virtual void FillSerializedInventory(SerializedInventory serializedInventory)
        {
            int length = Content == null ? 0 : Content.Length;
            serializedInventory.InventoryName = name;
            serializedInventory.InventoryType = InventoryType;
            serializedInventory.DrawContentInInspector = DrawContentInInspector;
            serializedInventory.ContentType = new string[length];
            serializedInventory.ContentQuantity = new int[length];
            for (int i = 0; i < length; i++)
            {
                if (!InventoryItem.IsNull(Content[i]))
                {
                    serializedInventory.ContentType[i] = Content[i].ItemID;
                    serializedInventory.ContentQuantity[i] = Content[i].Quantity;
                }
            }
        }

        /// <summary>
        /// Rebuilds the content from the record: each item is loaded from Resources at _resourceItemPath + its id and
        /// copied with the saved quantity; a missing definition leaves its slot empty.
        /// </summary>
        protected virtual void ExtractSerializedInventory(SerializedInventory serializedInventory)
        {
            if (serializedInventory == null || serializedInventory.ContentType == null)
            {
                return;
            }

            InventoryType = serializedInventory.InventoryType;
            DrawContentInInspector = serializedInventory.DrawContentInInspector;
            Content = new InventoryItem[serializedInventory.ContentType.Length];
            for (int i = 0; i < serializedInventory.ContentType.Length; i++)
            {
                if (string.IsNullOrEmpty(serializedInventory.ContentType[i]))
                {
                    continue;
                }
                _loadedInventoryItem = Resources.Load<InventoryItem>(_resourceItemPath + serializedInventory.ContentType[i]);
                if (_loadedInventoryItem == null)
                {
                    Debug.LogError("InventoryEngine : Couldn't find any inventory item to load at Resources/" + _resourceItemPath + serializedInventory.ContentType[i]);
                    continue;
                }
                Content[i] = _loadedInventoryItem.Copy();
                Content[i].Quantity = serializedInventory.ContentQuantity != null && i < serializedInventory.ContentQuantity.Length ? serializedInventory.ContentQuantity[i] : 1;
            }
            MMInventoryEvent.Trigger(MMInventoryEventType.ContentChanged, null, name, null, 0, 0, PlayerID);
        }

        /// <summary>How many of that item the inventory holds in all its slots.</summary>
        private int GetQuantity(string itemID)
        {
            int total = 0;
            if (Content == null)
            {
                return 0;
            }
            foreach (InventoryItem item in Content)
            {
                if (!InventoryItem.IsNull(item) && item.ItemID == itemID)
                {
                    total += item.Quantity;
                }
            }
            return total;
        }

        /// <summary>How many more of that item fit: room left on its stacks and in free slots, within MaximumQuantity.</summary>
        private int RoomFor(InventoryItem item)
        {
            long room = 0;
            foreach (InventoryItem slotItem in Content)
            {
                if (InventoryItem.IsNull(slotItem))
                {
                    room += item.MaximumStack > 0 ? item.MaximumStack : int.MaxValue;
                }
                else if (slotItem.ItemID == item.ItemID)
                {
                    room += item.MaximumStack > 0 ? Math.Max(0, item.MaximumStack - slotItem.Quantity) : int.MaxValue;
                }
            }
            room = Math.Min(room, (long)item.MaximumQuantity - GetQuantity(item.ItemID));
            return (int)Math.Max(0, Math.Min(room, int.MaxValue));
        }
    }
}
