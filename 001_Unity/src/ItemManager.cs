/*
 * Singleton lookup from ItemId to two kinds of asset, InventoryItem definitions and ItemObject
 * prefabs, each kept in a dictionary built from Resources on first access. getNewItemObject
 * instantiates a prefab and prepares its hot spot so the world object carries its own id and
 * amount. Lookups for ids with no loaded asset return null rather than throwing.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia.Utils;
using System.Collections.Generic;
using UnityEngine;

public class ItemManager : MMSingleton<ItemManager>
{
    private Dictionary<ItemId, ItemObject> itemObjectsToInstantiate;
    private Dictionary<ItemId, InventoryItem> inventoryItems;

    private Dictionary<ItemId, InventoryItem> InventoryItems {
        get {
            // Assigned before populateInventoryItems runs, because that method adds into this
            // field.
            if (inventoryItems == null) {
                inventoryItems = new Dictionary<ItemId, InventoryItem>();
                populateInventoryItems();
            }
            return inventoryItems;
        }
    }

    private Dictionary<ItemId, ItemObject> ItemObjectsToInstantiate
    {
        get
        {
            if (itemObjectsToInstantiate == null)
            {
                itemObjectsToInstantiate = new Dictionary<ItemId, ItemObject>();
                var itemObjects = Resources.LoadAll<ItemObject>("ItemObjects");
                foreach(var item in itemObjects)
                {
                    // Dictionary.Add throws if two prefabs share an itemId.
                    itemObjectsToInstantiate.Add( item.itemId, item);
                }
            }
            return itemObjectsToInstantiate;
        }
    }

    public InventoryItem getInventoryItem( ItemId itemId )
    {
        if (InventoryItems.ContainsKey(itemId)){
            // Returns the stored definition itself, so a caller that changes it, as ItemPile does
            // with Quantity, changes it for every later lookup.
            return InventoryItems[itemId];
        }
        else
        {
            return null;
        }
    }

    public ItemObject getItemObjectToInstantiate(ItemId itemId)
    {
        if (ItemObjectsToInstantiate.ContainsKey(itemId))
        {
            return ItemObjectsToInstantiate[itemId];
        }
        else
        {
            return null;
        }
    }


    public ItemObject getNewItemObject(ItemId itemId, int quantity)
    {
        var itemObject = getItemObjectToInstantiate(itemId);
        if (itemObject != null)
        {
            var newItemObject = Instantiate(itemObject);
            // A new GUID gives every spawned object its own hot-spot id.
            newItemObject.HotSpot.HotSpotId = System.Guid.NewGuid().ToString();
            // The hot spot is set up by direct calls in this order, so its state exists before the
            // amount is written into its ItemPile and the start mode is applied.
            newItemObject.HotSpot.initHotSpotInAwake();
            newItemObject.HotSpot.initHotSpotInStart();
            newItemObject.HotSpot.initHotSpotState();
            newItemObject.HotSpot.getHotSpotState().ItemPile.amount = quantity;
            newItemObject.HotSpot.updateDueToState();
            newItemObject.switchItemMode(newItemObject.startItemMode);
            return newItemObject;
        }
        else
        {
            return null;
        }
    }

    public static ItemId parseItemId(string itemIdString)
    {
        // Enum.Parse is case-sensitive here and throws on a name that is not an ItemId.
        return (ItemId)System.Enum.Parse(typeof(ItemId), itemIdString);
    }

    private void populateInventoryItems()
    {
        var itemIds = EnumUtil.GetValues<ItemId>();

        foreach (var item in itemIds)
        {
            if (item != ItemId.None)
            {
                InventoryItem inventoryItem = null;
                // Machine1 alone is loaded from the Placeables subfolder, as
                // "OwnInventoryItems/Placeables/Machine1"; any other id uses "OwnInventoryItems/"
                // plus its name.
                if (item == ItemId.Machine1)
                {
                    inventoryItem = Resources.Load<InventoryItem>("OwnInventoryItems/Placeables/" + item.ToString());
                }
                else
                {
                    inventoryItem = Resources.Load<InventoryItem>("OwnInventoryItems/" + item.ToString());

                }
                // Ids with no asset are left out, so getInventoryItem returns null for them.
                if (inventoryItem != null)
                {
                    inventoryItems.Add(item, inventoryItem);
                }
            }
        }
    }
}
