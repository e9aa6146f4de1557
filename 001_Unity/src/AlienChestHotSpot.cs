/*
 * Chest that opens once: the first interaction while it is enabled disables the hot spot and
 * switches it to IsOpening, and later interactions do nothing.
 */
using MoreMountains.TopDownEngine;
using UnityEngine;

public class AlienChestHotSpot : HotSpot
{
    public override void interactWithHotSpot()
    {
        if (HotspotEnabled == true)
        {
            base.interactWithHotSpot();
            HotspotEnabled = false;
            ChangeState(HotSpotStateId.IsOpening);
        }
    }

    protected override bool hasInteraction()
    {
        return true;
    }
}
