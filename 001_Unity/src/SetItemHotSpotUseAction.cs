/*
 * Use action that ties one item ID to a hot spot container. Activate opens the select-item menu
 * for that ID through a main-state change request. Deactivate takes the container's pile of that
 * item back into the player inventory. getUseActionTypes lists only Activate.
 */
using System.Collections.Generic;
using MoreMountains.Tools;
using ZenbeNia;

public class SetItemHotSpotUseAction : HotSpotUseAction
{
    public ItemId itemId;


    public override bool performAction(HotSpotUseActionType useActionType)
    {
        if (useActionType == HotSpotUseActionType.Activate)
        {
            return openSelectItemMenu();
        }
        else if (useActionType == HotSpotUseActionType.Deactivate)
        {
            return removeItemFromContainer();
        }
        return false;
    }

    private bool openSelectItemMenu()
    {
        // The state request also carries the current entry of the multiple-action menu, so the
        // menu state knows where it was opened from.
        Events.instance.Call(
            new ChangeMainStateEvent(
                new RequestChangeToSelectItemMenuState(itemId, MMSingleton<MultipleActionMenuHandler>.Instance.CurrentMultipleActionMenuItem)));
        return true;
	}

	private bool removeItemFromContainer()
	{
        var itemPileInContainer = HotSpot.getItemPileInContainer(itemId);
        if (itemPileInContainer != null)
        {
            // Order: the pile goes into the inventory first and is removed from the container
            // afterwards.
            GameCommon.Instance.InventoryManager.addItemToInventory(itemPileInContainer.itemPile);
            HotSpot.removeItemPileInContainer(itemPileInContainer);
            return true;
        }
        // If the container holds no pile with this ID, nothing changes and the action reports
        // failure.
        return false;
	}

    public override List<HotSpotUseActionType> getUseActionTypes()
    {
        var types = new List<HotSpotUseActionType>();
        types.Add(HotSpotUseActionType.Activate);
        return types;
    }

    public override HotSpotUseType getHotSpotUseType()
    {
        return HotSpotUseType.SetItem;
    }
}
