/*
 * Game event carrying a backpack hot spot on take-off, fixed at construction.
 */
using ZenbeNia;
using UnityEngine;

public class TakeOffBackpackEvent : GameEvent
{
    public HotSpot NewBackpackHotSpot { get => newBackpackHotSpot; }

    private readonly HotSpot newBackpackHotSpot;

    public TakeOffBackpackEvent(HotSpot newBackpackHotSpot)
    {
        this.newBackpackHotSpot = newBackpackHotSpot;
    }
}
