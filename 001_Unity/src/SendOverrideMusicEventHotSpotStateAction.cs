/*
 * State action that sends the configured music override type together with the hot spot's
 * overridden music id.
 */
using ZenbeNia.Utils;
using UnityEngine;

public class SendOverrideMusicEventHotSpotStateAction : HotSpotStateAction
{
    public OverrideBackgroundMusicType overrideType;

    public override void performAction(HotSpot hotSpot)
    {
        base.performAction(hotSpot);
        ZenbeNia.Events.instance.Call(new OverrideBackgroundMusicEvent(overrideType, hotSpot.getOverridenMusicId()));
    }
}
