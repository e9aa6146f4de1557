/*
 * On damage, moves the HotSpot on the same object to wantedState, but only if it is currently in
 * fromState or fromState is Any.
 */
using UnityEngine;

public class ReactActionChangeHotSpotState : AbstractReactAction
{
    public HotSpotStateId fromState;
    public HotSpotStateId wantedState;
    private HotSpot myHotSpot;

    protected override void Awake() {
        base.Awake();
        myHotSpot = GetComponent<HotSpot>();
    }
    public override void ReactOnDamage(DamageData damageData)
    {
        if(fromState == HotSpotStateId.Any || myHotSpot.CurrentState == fromState) {
            myHotSpot.ChangeState(wantedState);
        }
       
    }
}
