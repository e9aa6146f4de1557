/*
 * Immutable event that opens or closes the item selection menu, carrying the item type to list,
 * the menu item to follow on screen and the callback for the chosen slot.
 */
using ZenbeNia;
public class ShowSelectItemMenuEvent : GameEvent
{
    private readonly ItemId itemId;
    private readonly bool shouldShow;
    private readonly MultipleActionMenuItem multipleActionMenuItem;
    private readonly ItemWasSelectedDelegate callback;
    public delegate void ItemWasSelectedDelegate(InventorySlotOwn itemSelected);

    /// <summary>
    /// Only shouldShow is required, so a hide event can be created with just false.
    /// </summary>
    public ShowSelectItemMenuEvent(
        bool shouldShow,
        MultipleActionMenuItem multipleActionMenuItem = null,
        ItemId itemId = ItemId.None,
        ItemWasSelectedDelegate callback = null)
    {
        this.shouldShow = shouldShow;
        this.callback = callback;
        this.itemId = itemId;
        this.multipleActionMenuItem = multipleActionMenuItem;
    }


    public ItemId ItemId => this.itemId;
    public bool ShouldShow => this.shouldShow;
    public ItemWasSelectedDelegate Callback => this.callback;

    public MultipleActionMenuItem MultipleActionMenuItem => this.multipleActionMenuItem;
}
