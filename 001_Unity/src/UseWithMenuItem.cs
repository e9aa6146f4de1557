/*
 * Menu entry for a UseItemWithHotSpotUseAction that shows the item's icon and how many the player
 * has, dimming the icon when the count is zero. A successful action switches the main state back
 * to Playing.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UseWithMenuItem : MultipleActionMenuItem
{
    [SerializeField] private Image itemImage;
    [SerializeField] private TMP_Text myAmount;
    private const float alphaWhenDisabled = 0.3f;
    private const string MY_AMOUNT_START_TEXT = "You have: ";

    /// <summary>
    /// Nothing changes if the action is missing or the item is unknown.
    /// </summary>
    public override void updateDueToState()
    {
        base.updateDueToState();
        UseItemWithHotSpotUseAction hotSpotUseAction = UseItemWithHotSpotUseAction;
        InventoryItem inventoryItem = null;
        if (hotSpotUseAction != null)
        {
            inventoryItem = ItemManager.Instance.getInventoryItem(hotSpotUseAction.itemId);
        }

        if (inventoryItem != null)
        {
            myAmount.text = MY_AMOUNT_START_TEXT;

            itemImage.sprite = ItemManager.Instance.getInventoryItem(hotSpotUseAction.itemId).Icon;
            int nbrOfItems = GameCommon.Instance.InventoryManager.getNbrOfTotalItemsInInventory(hotSpotUseAction.itemId);
            myAmount.text += nbrOfItems.ToString();
            // A count of zero dims the icon to 40% alpha; any other count restores full opacity.
            setImageAlpha(nbrOfItems == 0 ? 0.4f : 1);
        }

        
    }
    
    
    internal override void handleOnAction(HotSpotUseActionType multipleActionType)
    {
        base.handleOnAction(multipleActionType);
        Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
    }

    /// <summary>
    /// Color is a struct, so it is copied, edited and assigned back.
    /// </summary>
    private void setImageAlpha(float newAlpha)
    {
        Color c = itemImage.color;
        c.a = newAlpha;
        itemImage.color = c;
    }
    
    private UseItemWithHotSpotUseAction UseItemWithHotSpotUseAction => (UseItemWithHotSpotUseAction)BaseAction;

}
