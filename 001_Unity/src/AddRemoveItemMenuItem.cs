/*
 * Menu entry that displays, for an AddRemoveItemHotSpotUseAction, the item's icon, how many of
 * that item the hotspot holds (with the maximum appended when more than one fits) and how many the
 * player carries. It fills these in each time its state is refreshed. If the action is missing or
 * the item can't be found, the icon and counts keep their previous values.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using ZenbeNia.StageUI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AddRemoveItemMenuItem : MultipleActionMenuItem
{
    [SerializeField] private Image itemImage;
    [SerializeField] private TMP_Text nbrOfItems;
    [SerializeField] private TMP_Text myAmount;
    private const string MY_AMOUNT_START_TEXT = "You have: ";

    /// <summary>
    /// Runs the base toggle visuals first, then fills in the item fields. It skips the item part
    /// quietly when there is no action or no known item.
    /// </summary>
    public  override void updateDueToState()
    {
        base.updateDueToState();
        AddRemoveItemHotSpotUseAction hotSpotUseAction = AddRemoveItemHotSpotUseAction;
        InventoryItem inventoryItem = null;
        if (hotSpotUseAction != null)
        {
            inventoryItem = ItemManager.Instance.getInventoryItem(hotSpotUseAction.itemId);
        }

        if (inventoryItem != null)
        {
            itemImage.sprite = inventoryItem.Icon;

            ItemPileInContainer ipic = hotSpotUseAction.HotSpot.getItemPileInContainer(hotSpotUseAction.itemId);
            if (ipic != null)
            {
                int currentAmount = ipic.itemPile.amount;
                int maxAmount = AddRemoveItemHotSpotUseAction.maxNbrOfItems;
                nbrOfItems.text = currentAmount.ToString();
                // A maximum of 1 shows only the count. For example, 3 items with max 5 reads
                // "3/5", while 0 items with max 1 reads "0".
                if (maxAmount > 1)
                {
                    nbrOfItems.text += "/" + maxAmount.ToString();
                }
            }
            else
            {
                // If the hotspot has no pile of this item, the count is shown as zero.
                nbrOfItems.text = "0";
            }

            myAmount.text = MY_AMOUNT_START_TEXT;
            int nbrInInventory = GameCommon.Instance.InventoryManager.getNbrOfTotalItemsInInventory(hotSpotUseAction.itemId);
            myAmount.text += nbrInInventory.ToString();
        }

        
    }
    
    /// <summary>
    /// A direct cast, so a BaseAction of another action type throws InvalidCastException here,
    /// while a null BaseAction gives null.
    /// </summary>
    private AddRemoveItemHotSpotUseAction AddRemoveItemHotSpotUseAction => (AddRemoveItemHotSpotUseAction)BaseAction;

}
