/*
 * Use action that answers only Activate: it hands the request to the OpenHotSpotInventoryAction on
 * the same hot spot and reports success. Other action types return false.
 */
using System.Collections.Generic;

public class OpenContainerUseAction : HotSpotUseAction
{
	private OpenHotSpotInventoryAction hotSpotAction;

	protected override void Awake()
	{
		base.Awake();
		// Looked up once in Awake; if the hot spot lacks this component, Activate throws.
		hotSpotAction = HotSpot.GetComponent<OpenHotSpotInventoryAction>();
	}

	public override bool performAction(HotSpotUseActionType useActionType)
	{
		if (useActionType == HotSpotUseActionType.Activate)
		{
			hotSpotAction.performAction();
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
		return HotSpotUseType.OpenContainer;
	}
}
