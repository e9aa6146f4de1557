/*
 * State machine over HotSpotStateId that adds nothing to OwnStateMachine.
 */
using UnityEngine;

public class HotSpotStateMachine : OwnStateMachine<HotSpotStateId>
{
    
}
