/*
 * Stops the player on entry and otherwise runs only the base update, with no input or exit logic
 * of its own.
 */
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;

public class LookAtHotSpotState : AbstractMainState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.LookAtHotSpot;
    }

    public override void EnterState()
    {
        base.EnterState();
        stopPlayer();
    }


    public override void UpdateDuringState()
    {
        base.UpdateDuringState();
    }


}
