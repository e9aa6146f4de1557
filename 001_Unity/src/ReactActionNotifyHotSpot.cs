/*
 * On damage, passes this reaction's Type to the HotSpot on this object, or to one on a parent if
 * this object has none.
 */
using UnityEngine;

public class ReactActionNotifyHotSpot : AbstractReactAction
{
    private HotSpot myHotSpot;

    protected override void Awake() {
        base.Awake();
        myHotSpot = GetComponent<HotSpot>();
        if(myHotSpot == null) {
            myHotSpot = GetComponentInParent<HotSpot>();
        }
    }
    public override void ReactOnDamage(DamageData damageData)
    {
        myHotSpot.notifiedByProjectile(Type);
    }
}
