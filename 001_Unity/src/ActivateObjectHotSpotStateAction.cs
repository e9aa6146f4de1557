/*
 * Sets every listed GameObject active or inactive, as shouldBeActivated says, whenever this state
 * action is performed.
 */
using System.Collections.Generic;
using ZenbeNia.Utils;
using UnityEngine;

public class ActivateObjectHotSpotStateAction : HotSpotStateAction
{
    public List<GameObject> objectsToAffect;
    public bool shouldBeActivated;

    public override void performAction(HotSpot hotSpot)
    {
        base.performAction(hotSpot);

        foreach (var affected in objectsToAffect)
        {
            affected.SetActive(shouldBeActivated);
        }
    }
}
