/*
 * Use action that, on Activate, runs the PickableHotSpotAction on the same hot spot and reports
 * success. Any other action type returns false.
 */
using System.Collections.Generic;

public class PickUpItemUseAction : HotSpotUseAction
{
	[SearchableEnum] 
	public ItemId itemId;

	private PickableHotSpotAction pickableHotSpotAction;

	protected override void Awake()
	{
		base.Awake();
		// Cached once in Awake; if the hot spot lacks this component, Activate throws.
		pickableHotSpotAction = HotSpot.GetComponent<PickableHotSpotAction>();
	}

	public override bool performAction(HotSpotUseActionType useActionType)
	{
		if (useActionType == HotSpotUseActionType.Activate)
		{
			pickableHotSpotAction.performAction();
			return true;
		}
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
		return HotSpotUseType.PickUpItem;
	}
}
