/*
 * State action that switches the given hot spot to the configured wanted state.
 */
using ZenbeNia.Utils;
using UnityEngine;

public class ChangeStateHotSpotStateAction : HotSpotStateAction
{
    public HotSpotStateId wantedState;

    public override void performAction(HotSpot hotSpot)
    {
        base.performAction(hotSpot);
        hotSpot.ChangeState(wantedState);
    }
}
