/*
 * Extends the Inventory base with conversion to and from SavedInventory and a stricter move into
 * another inventory. createSavedInventory turns each occupied slot into an ItemPile and keeps
 * empty slots as null at the same index. updateInventoryWithSavedData reverses this: it loads each
 * item definition from Resources by its ItemId name and applies the stored amount.
 * MoveItemToInventory changes the source only after the target has accepted the item.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using UnityEngine;

public class InventoryOwn : Inventory
{
    public void updateInventoryWithSavedData(SavedInventory savedInventory)
    {
        extractSavedInventory(savedInventory);
    }


    private void extractSavedInventory(SavedInventory savedInventory)
    {
        // A null save leaves the current type, flags and content untouched.
        if (savedInventory == null)
        {
            return;
        }

        this.InventoryType = savedInventory.InventoryType;
        this.DrawContentInInspector = savedInventory.DrawContentInInspector;
        // The new array starts all null, so a slot whose definition fails to load stays empty
        // after the error is logged.
        this.Content = new InventoryItem[savedInventory.Content.Length];

        for (int i = 0; i < savedInventory.Content.Length; i++)
        {
            if (savedInventory.Content[i] != null)
            {
                _loadedInventoryItem = Resources.Load<InventoryItem>(_resourceItemPath + savedInventory.Content[i].itemId.ToString());
                if (_loadedInventoryItem == null) { Debug.LogError("InventoryEngine : Couldn't find any inventory item to load at Resources/" + _resourceItemPath + ". Make sure all your items definitions names (the name of the InventoryItem scriptable objects) are exactly the same as their ItemID string in their inspector. Make sure they are in a  Resources/" + _resourceItemPath + " folder. Once that's done, also make sure you reset all saved inventories as the mismatched names and IDs may have corrupted them."); }
                else
                {
                    // Quantity is written to the result of Copy, not to the object Resources.Load
                    // returned.
                    Content[i] = _loadedInventoryItem.Copy();
                    Content[i].Quantity = savedInventory.Content[i].amount;
                }
            }
            else
            {
                Content[i] = null;
            }
        }
    }

    public SavedInventory createSavedInventory()
    {
        SavedInventory res = new SavedInventory();
        res.InventoryType = this.InventoryType;
        res.DrawContentInInspector = DrawContentInInspector;
        res.Content = new ItemPile[Content.Length];
        for (int i = 0; i < Content.Length; i++)
        {
            if (!InventoryItem.IsNull(Content[i]))
            {
                // ItemPile keeps the id, the quantity and, for power items, the current power.
                res.Content[i] = new ItemPile(Content[i]);
            }
            else
            {
                res.Content[i] = null;
            }
        }

        return res;
    }

    public override bool MoveItemToInventory(int startIndex, Inventory targetInventory, int endIndex = -1)
    {
        if (InventoryItem.IsNull(this.Content[startIndex]))
        {
            Debug.LogWarning("InventoryEngine : you're trying to move an empty slot.");
            return false;
        }

        // A negative endIndex such as the default -1 skips this check and lets AddItem choose the
        // slot.
        if ((endIndex >= 0) && (!InventoryItem.IsNull(targetInventory.Content[endIndex])))
        {
            Debug.LogWarning("InventoryEngine : the destination slot isn't empty, can't move.");
            return false;
        }

        InventoryItem itemToMove = this.Content[startIndex].Copy();
        bool successfulMove = false;

        if (endIndex >= 0)
        {
            successfulMove = targetInventory.AddItemAt(itemToMove, itemToMove.Quantity, endIndex);
        }
        else
        {
            successfulMove = targetInventory.AddItem(itemToMove, itemToMove.Quantity);
        }

        // Example: moving a pile of 5 to empty slot 2 calls AddItemAt(copy, 5, 2) and, only if
        // that returns true, RemoveItem(startIndex, 5); on false the source slot is left as it
        // was.
        if (successfulMove)
        {
            this.RemoveItem(startIndex, itemToMove.Quantity);
        }

        return successfulMove;
    }
}
