/*
 * Base class for the actions a hotspot runs on interact, plus one action that moves the hotspot
 * between two states. Each action finds the HotSpot on its own GameObject in Awake.
 * ChangeHotSpotStateAction changes state only when the current state equals ifState.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;



public class ChangeHotSpotStateAction : HotSpotInteractAction
{
    public HotSpotStateId ifState;
    public HotSpotStateId toState;

    public override void performAction()
    {
        base.performAction();

        // With no state machine, CurrentState is None, so this matches only when ifState is None,
        // and ChangeState then does nothing.
        if(HotSpot.CurrentState == ifState)
        {
            HotSpot.ChangeState(toState);
        }
    }
}

//all actions that are called when interact button is pressed on it
public abstract class HotSpotInteractAction : MonoBehaviour
{

    private HotSpot hotSpot;
    public HotSpot HotSpot => hotSpot;

    protected virtual void Awake()
    {
        hotSpot = GetComponent<HotSpot>();
    }

    public virtual void performAction()
    {
    }

    public virtual HotSpotInteractionType getHotSpotInteractionType()
    {
        return HotSpotInteractionType.None;
    }
}
