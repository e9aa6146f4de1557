/*
 * Container state that reports itself to the state machine as Closed.
 */
using UnityEngine;

public class ClosedContainerHotSpotState: AbstractHotSpotState
{
    public override HotSpotStateId GetMyState()
    {
        return HotSpotStateId.Closed;
    }
}
