/*
 * State action that asks for the hot spot's contained inventory items to be spawned at this
 * object's position, with a base force plus random additive force and torque.
 */
using ZenbeNia;
using ZenbeNia.Utils;
using UnityEngine;

public class SpawnContainerItemsHotSpotStateAction : HotSpotStateAction
{
    public Vector3 force;
    public Vector3 randomAdditiveForce;
    public Vector3 randomAdditiveTorque;

    public override void performAction(HotSpot hotSpot)
    {
        base.performAction(hotSpot);
        
        Events.instance.Call(new SpawnItemsEvent(hotSpot.getContainingInventoryItems(), 
            transform.position, 
            force, 
            Vector3.zero, 
            randomAdditiveForce, 
            randomAdditiveTorque));
    }
}
