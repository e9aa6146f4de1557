/*
 * Container action. When the hotspot is Closed, it switches it to IsOpening and requests the
 * hotspot inventory main state; in any other state, the interaction does nothing.
 */
using ZenbeNia;
using UnityEngine;

//opens the inventory of the connected hotspot
//if the hotspot is a container
public class OpenHotSpotInventoryAction : HotSpotInteractAction
{

    public float waitTimeBeforeInventoryOpen = 0.5f;

    public override void performAction()
    {
        if (HotSpot.CurrentState == HotSpotStateId.Closed)
        {

            base.performAction();
            HotSpot.ChangeState(HotSpotStateId.IsOpening);

            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToHotSpotInventoryState(this)));
            return;
        }
    }

    public override HotSpotInteractionType getHotSpotInteractionType()
    {
        // Lets HotSpot record this as a container interaction.
        return HotSpotInteractionType.Container;
    }
}
