/*
 * Menu entry for a SetItemHotSpotUseAction, showing whether the hotspot already holds the action's
 * item. Awake finds its text fields and instruction objects by ComponentId under the nearest
 * ComponentParentObject. Each refresh then shows the item icon, the player's count, "Swap item" or
 * "Set item" depending on whether the hotspot holds that item, and which instructions apply.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SetItemMenuItem : MultipleActionMenuItem
{
    [SerializeField] private Image itemImage;
    private TMP_Text myInternalPowerText;
    private TMP_Text activateText;
    private TMP_Text deactivateText;
    private TMP_Text haveAmountText;
    private GameObject activateInstructions; 
    private GameObject deactivateInstructions;
    private const string MY_AMOUNT_START_TEXT = "You have: ";
    private ZenbeNia.ComponentObject.ComponentParentObject componentParent;

    /// <summary>
    /// Each lookup takes the first child tagged with the given ComponentId, and all six must exist
    /// under the ComponentParentObject.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        componentParent = GetComponentInParent<ZenbeNia.ComponentObject.ComponentParentObject>();
        
        myInternalPowerText = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.MyInternalPower).GetComponent<TMP_Text>();
        activateText = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.ActivateText).GetComponent<TMP_Text>();
        deactivateText = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.DeactivateText).GetComponent<TMP_Text>();
        haveAmountText = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.HaveAmount).GetComponent<TMP_Text>();
        activateInstructions = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.ActivateInstructions).gameObject;
        deactivateInstructions = ZenbeNia.ComponentObject.ComponentObject.getFirstInChildren(componentParent.transform, ZenbeNia.ComponentObject.ComponentId.DeactivateInstructions).gameObject;
    }

    /// <summary>
    /// Unlike the other item entries, this has no null check for the action or item, so both must
    /// be present.
    /// </summary>
    public override void updateDueToState()
    {
        base.updateDueToState();
        SetItemHotSpotUseAction hotSpotUseAction = SetItemHotSpotUseAction;
        InventoryItem inventoryItem = ItemManager.Instance.getInventoryItem(hotSpotUseAction.itemId);

        haveAmountText.text = MY_AMOUNT_START_TEXT;
        int nbrOfItems = GameCommon.Instance.InventoryManager.getNbrOfTotalItemsInInventory(hotSpotUseAction.itemId);
        haveAmountText.text += nbrOfItems.ToString();
        itemImage.sprite = ItemManager.Instance.getInventoryItem(hotSpotUseAction.itemId).Icon;
        ItemPileInContainer ipic = hotSpotUseAction.HotSpot.getItemPileInContainer(hotSpotUseAction.itemId);

        // The hotspot counts as holding the item only with a non-empty pile, so a pile of amount 0
        // still reads "Set item".
        bool hasItem = ipic != null && ipic.itemPile != null && ipic.itemPile.amount > 0;
        activateText.text = hasItem ? "Swap item" : "Set item";
        // Activate instructions depend on the player carrying at least one item. Deactivate
        // instructions and the power text depend on the hotspot holding one.
        activateInstructions.SetActive(nbrOfItems > 0);
        
        deactivateInstructions.SetActive(hasItem);
        myInternalPowerText.gameObject.SetActive(hasItem);
        myInternalPowerText.text = "100%";
    }

    private SetItemHotSpotUseAction SetItemHotSpotUseAction => (SetItemHotSpotUseAction)BaseAction;

}
