/*
 * State action that raises a RemoveCoverObjectEvent with 1.5 for the configured cover id, skipping
 * null or empty ids.
 */
using ZenbeNia;
using ZenbeNia.Utils;
using UnityEngine;

public class RemoveCoverObjectHotSpotStateAction : HotSpotStateAction
{
    public string coverIdToRemoveOnOpen;

    public override void performAction(HotSpot hotSpot)
    {
        base.performAction(hotSpot);

        if (!string.IsNullOrEmpty(coverIdToRemoveOnOpen))
            Events.instance.Call(new RemoveCoverObjectEvent(coverIdToRemoveOnOpen, 1.5f));
    }
}
