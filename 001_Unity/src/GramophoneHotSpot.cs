/*
 * When destroyed, tells the music system to stop the background music that this hot spot
 * overrides, then runs the base destruction.
 */
using UnityEngine;

public class GramophoneHotSpot : HotSpot
{
    internal override void destroyHotSpot()
    {
        ZenbeNia.Events.instance.Call(new OverrideBackgroundMusicEvent(OverrideBackgroundMusicType.StopPlayingOverriden, getOverridenMusicId()));
        base.destroyHotSpot();
    }
}
