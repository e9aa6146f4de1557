/*
 * Saveable game progress: the backpack type and contents, the equipped slot, removed cover objects
 * and one state per hot spot, keyed by hot spot id. initHotSpotState builds a hot spot's state
 * from its container setup data and an optional placed item. The other methods read, change or
 * remove states by id, and most lookups return null or an empty list for unknown ids.
 */
using System.Collections.Generic;

using MoreMountains.InventoryEngine;

using UnityEngine;

public class GameState
{
    public ItemId CurrentBackpackType { get => currentBackpackType; set => currentBackpackType = value; }
    public SavedInventory CurrentBackpackInventory { get => currentBackpackInventory; set => currentBackpackInventory = value; }
    public Dictionary<string, bool> CoverObjectsRemoved { get => coverObjectsRemoved; set => coverObjectsRemoved = value; }
    public Dictionary<string, HotSpotState> HotSpotStates { get => hotSpotStates; set => hotSpotStates = value; }
    public ItemSlotReference CurrentlyEquippedSlotReference { get => currentlyEquippedSlotReference; set => currentlyEquippedSlotReference = value; }

    private ItemId currentBackpackType;
    private SavedInventory currentBackpackInventory;
    private Dictionary<string, HotSpotState> hotSpotStates = new Dictionary<string, HotSpotState>();
    private Dictionary<string, bool> coverObjectsRemoved = new Dictionary<string, bool>();
    private ItemSlotReference currentlyEquippedSlotReference;



    internal void initHotSpotState(string hotSpotId, ItemObject itemObject)
    {
        HotSpotState hotSpotState = new HotSpotState();
        hotSpotState.ItemPileInContainers = ContainerInitialData.instance.getInitialItemPilesInContainer(hotSpotId);

        if (itemObject != null)
        {
            hotSpotState.ItemPile = new ItemPile(itemObject.itemId, itemObject.amount);
            hotSpotState.CurrentItemMode = itemObject.startItemMode;
        }
        else
        {
            // A hot spot with no item object still gets a pile holding the None item, and keeps
            // the default item mode.
            hotSpotState.ItemPile = new ItemPile(ItemId.None);
        }


        // Add throws if the id already has a state, so each id can be set up only once until its
        // state is deleted.
        hotSpotStates.Add(hotSpotId, hotSpotState);
    }

    internal List<ItemPileInContainer> getItemPilesInContainer(string hotSpotId)
    {
        if (!hotSpotStates.ContainsKey(hotSpotId) || hotSpotStates[hotSpotId].ItemPileInContainers == null)
        {
            // A fresh empty list is returned, so adding to it changes no stored state.
            return new List<ItemPileInContainer>();

        }
        return hotSpotStates[hotSpotId].ItemPileInContainers;
    }

    internal void removeItemPileInContainer(string hotSpotId, ItemPileInContainer itemPileInContainer)
    {
        if (!hotSpotStates.ContainsKey(hotSpotId) || hotSpotStates[hotSpotId].ItemPileInContainers == null)
        {
            return;
        }
        // Removes the first pile that List.Remove finds equal.
        hotSpotStates[hotSpotId].ItemPileInContainers.Remove(itemPileInContainer);
    }

    internal void setHotSpotInventory(string hotSpotId, SavedInventory newInventory)
    {
        // Unlike the getters, this needs the id to exist; an unknown id throws.
        hotSpotStates[hotSpotId].SavedInventory = newInventory;
    }


    internal SavedInventory getHotSpotSavedInventory(string hotSpotId)
    {

        if (hotSpotStates.ContainsKey(hotSpotId))
        {
            return hotSpotStates[hotSpotId].SavedInventory;
        }
        return null;
    }

    internal HotSpotState getHotSpotState(string hotSpotId)
    {
        if (hotSpotStates.ContainsKey(hotSpotId))
        {
            return hotSpotStates[hotSpotId];
        }
        return null;
    }

    internal void deleteHotSpotState(string hotSpotId)
    {
        if (hotSpotStates.ContainsKey(hotSpotId))
        {
            hotSpotStates.Remove(hotSpotId);
        }
    }
}
