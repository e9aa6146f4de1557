/*
 * Asks to enter SelectItemMenu, carrying an item id and the menu item that asked, both fixed at
 * construction. SelectItemMenu is not in CursorHandler's inventory list, so the camera-based
 * cursor rules apply there.
 */
using ZenbeNia;
using UnityEngine;


public class RequestChangeToSelectItemMenuState : RequestStateChange<MainStateId>
{
    private readonly ItemId itemId;
    private readonly MultipleActionMenuItem multipleActionMenuItem;


    public RequestChangeToSelectItemMenuState(ItemId itemId, MultipleActionMenuItem multipleActionMenuItem) : base(MainStateId.SelectItemMenu, false)
    {
        this.itemId = itemId;
        this.multipleActionMenuItem = multipleActionMenuItem;
    }

    public ItemId ItemId
    {
        get
        {
            return itemId;
        }
    }
    public MultipleActionMenuItem MultipleActionMenuItem
    {
        get
        {
            return multipleActionMenuItem;
        }
    }

}
