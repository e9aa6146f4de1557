/*
 * Stops the player and raises OpenInventoryEvent on entry, then on each update requests
 * InventoryOpened, so it serves only as a step on the way to the opened state.
 */
using UnityEngine;
using ZenbeNia;
using MoreMountains.InventoryEngine;
using UnityEngine.InputSystem;

public class InventoryState : AbstractMainState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.Inventory;
    }

    public override void EnterState()
    {
        base.EnterState();
        stopPlayer();

        Events.instance.Call(new OpenInventoryEvent());
    }

    public override void UpdateDuringState()
    {
        base.UpdateDuringState();

        Events.instance.Call(new ChangeMainStateEvent(MainStateId.InventoryOpened));
    }
}
