/*
 * Use action that, on Activate, collects every inventory slot holding its item ID and uses the hot
 * spot with the first. With no such slot, or with any other action type, it returns false.
 */
using System.Collections.Generic;

public class UseItemWithHotSpotUseAction : HotSpotUseAction
{
	public ItemId itemId;


    public override HotSpotUseType getHotSpotUseType()
    {
        return HotSpotUseType.UseItemWithHotSpot;
    }

    public override List<HotSpotUseActionType> getUseActionTypes()
    {
        var types = new List<HotSpotUseActionType>();
        types.Add(HotSpotUseActionType.Activate);
        return types;
    }

	public override bool performAction(HotSpotUseActionType useActionType)
	{
		if (useActionType == HotSpotUseActionType.Activate)
		{
			var allSlots = GameCommon.Instance.InventoryManager.getAllItemSlotsOfType(itemId);
			if (allSlots != null && allSlots.Count > 0)
			{
				// Only index 0 is used; which slot that is depends on the order the manager
				// returns.
				this.HotSpot.useWith(allSlots[0]);
				return true;
			}
		}
		return false;
	}
}
