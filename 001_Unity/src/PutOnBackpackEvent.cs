/*
 * Game event carrying the hot spot of the backpack being put on, fixed at construction.
 */
using ZenbeNia;
using UnityEngine;

public class PutOnBackpackEvent : GameEvent
{
    public HotSpot NewBackpackHotSpot { get => newBackpackHotSpot; }

    private readonly HotSpot newBackpackHotSpot;

    public PutOnBackpackEvent(HotSpot newBackpackHotSpot)
    {
        this.newBackpackHotSpot = newBackpackHotSpot;
    }
}
