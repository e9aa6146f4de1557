/*
 * Main state entered on a request to open a hot spot inventory. It stops the player and waits for
 * the delay set on the request's action, if any. It then raises an event to open that inventory
 * and asks to switch to the InventoryOpened state.
 */
using ZenbeNia;

using System.Collections;

using UnityEngine;

public class HotSpotInventoryState : AbstractInventoryState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.HotSpotInventory;
    }

    public override void EnterState()
    {
        base.EnterState();
        stopPlayer();

        if (MyEvent.OpenHotSpotInventoryAction.waitTimeBeforeInventoryOpen > 0f)
        {
            StartCoroutine(waitBeforeOpeningInvenory());
        }
        else
        {
            openInventory();
        }
    }

    private IEnumerator waitBeforeOpeningInvenory()
    {
        // Scaled-time wait, so the delay stretches or stalls with the time scale.
        yield return new WaitForSeconds(MyEvent.OpenHotSpotInventoryAction.waitTimeBeforeInventoryOpen);

        openInventory();

    }

    private void openInventory()
    {
        Events.instance.Call(new OpenHotSpotInventoryEvent(MyEvent.OpenHotSpotInventoryAction));
        Events.instance.Call(new ChangeMainStateEvent(MainStateId.InventoryOpened));
    }



    private RequestChangeToHotSpotInventoryState MyEvent
    {
        get => (RequestChangeToHotSpotInventoryState)request;
    }
}
