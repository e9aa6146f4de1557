/*
 * Container state that reports itself to the state machine as Opened.
 */
using UnityEngine;

public class OpenedContainerHotSpotState : AbstractHotSpotState
{
    public override HotSpotStateId GetMyState()
    {
        return HotSpotStateId.Opened;
    }
}
