/*
 * Asks to enter MultipleAction, holding the hot spot passed in; CursorHandler treats
 * MultipleAction as an inventory-cursor state.
 */
using ZenbeNia;
using UnityEngine;


public class RequestChangeToMultipleActionMenuStateEvent : RequestStateChange<MainStateId>
{
    private readonly HotSpot multipleActionHotSpot;


    public RequestChangeToMultipleActionMenuStateEvent(HotSpot multipleActionHotSpot) : base(MainStateId.MultipleAction, false)
    {
        this.multipleActionHotSpot = multipleActionHotSpot;
    }

    public HotSpot HotSpot
    {
        get
        {
            return this.multipleActionHotSpot;
        }
    }

}
