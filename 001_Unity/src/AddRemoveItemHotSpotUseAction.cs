/*
 * Use action that moves single units of one ItemId between the player's inventory and this hot
 * spot's container pile. Activate takes one unit from the inventory into the container, capped at
 * maxNbrOfItems. Deactivate gives one unit back to the inventory while the pile is above zero.
 * Each call returns true only when a unit moved, and any other action type returns false.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

public class AddRemoveItemHotSpotUseAction : HotSpotUseAction
{
    public ItemId itemId; 
    /// <summary>
    /// Upper bound on the container pile: with the default of 1, a pile already holding 1 refuses
    /// another unit.
    /// </summary>
    public int maxNbrOfItems = 1;

    public override bool performAction(HotSpotUseActionType useActionType)
    {
        if (useActionType == HotSpotUseActionType.Activate)
        {
            return addOneItemToContainer();
        }
        else if (useActionType == HotSpotUseActionType.Deactivate)
        {
            return removeOneItemFromContainer();
        }

        return false;
    }


    private bool addOneItemToContainer()
    {
        GameCommon.Instance.InventoryManager.findFirstInventorySlotWithItem(itemId);

        var itemPileInContainer = HotSpot.getItemPileInContainer(itemId);
        if (itemPileInContainer != null && itemPileInContainer.itemPile.amount < maxNbrOfItems)
        {
            // The container count rises only inside this branch, so it goes up only when the
            // inventory removal reported success.
            if(GameCommon.Instance.InventoryManager.removeItemFromInventory(itemId, 1))
            {
                itemPileInContainer.itemPile.amount++;
                return true;
            }
        }

        return false;
    }

    private bool removeOneItemFromContainer()
    {
        var itemPileInContainer = HotSpot.getItemPileInContainer(itemId);
        if (itemPileInContainer != null && itemPileInContainer.itemPile.amount > 0)
        {
            GameCommon.Instance.InventoryManager.addItemToInventory(new ItemPile(itemId, 1));
            itemPileInContainer.itemPile.amount--;
            return true;
        }

        return false;
    }

    public override List<HotSpotUseActionType> getUseActionTypes()
    {
        var result = new List<HotSpotUseActionType>();
        result.Add(HotSpotUseActionType.Activate);
        result.Add(HotSpotUseActionType.Deactivate);
        return result;
    }

    public override HotSpotUseType getHotSpotUseType()
    {
        return HotSpotUseType.AddRemove;
    }
}
