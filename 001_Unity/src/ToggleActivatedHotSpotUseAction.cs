/*
 * Use action that flips a hot spot between Activated and Deactivated on Activate. It passes
 * through the Activating or Deactivating state when the hot spot defines one, and jumps straight
 * to the end state otherwise.
 */
using System.Collections.Generic;

public class ToggleActivatedHotSpotUseAction : HotSpotUseAction
{
    public override HotSpotUseType getHotSpotUseType()
    {
        return HotSpotUseType.ToggleActivated;
    }

    public override List<HotSpotUseActionType> getUseActionTypes()
    {
        var types = new List<HotSpotUseActionType>();
        types.Add(HotSpotUseActionType.Activate);
        return types;
    }

    public override bool performAction(HotSpotUseActionType useActionType)
    {
        if (useActionType != HotSpotUseActionType.Activate)
		{
            return false;
        }

        // Only the two resting states toggle; a hot spot in a transition or in any other state is
        // left alone and returns false.
        if (HotSpot.CurrentState == HotSpotStateId.Deactivated)
        {
            if (HotSpot.hasState(HotSpotStateId.Activating))
            {
                HotSpot.ChangeState(HotSpotStateId.Activating);
            }
			else
			{
                HotSpot.ChangeState(HotSpotStateId.Activated);
            }
            return true;
        }
        else if (HotSpot.CurrentState == HotSpotStateId.Activated)
        {
            if (HotSpot.hasState(HotSpotStateId.Deactivating))
            {
                HotSpot.ChangeState(HotSpotStateId.Deactivating);
            }
			else
			{
                HotSpot.ChangeState(HotSpotStateId.Deactivated);
            }
            return true;
        }
        return false;
    }
}
