/*
 * One view in the selection carousel that holds an inventory item and shows its icon, or hides its
 * children when given null.
 */
using MoreMountains.InventoryEngine;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SelectItemMenuItem : MonoBehaviour
{
    [SerializeField] private Image itemImage;
    [SerializeField] private TMP_Text stateText;
    private InventoryItem inventoryItem;
    public InventoryItem InventoryItem => this.inventoryItem;

    public void initWithItem(InventoryItem inventoryItem)
    {
        this.inventoryItem = inventoryItem;
        this.showItem(inventoryItem);
    }

    private void showItem(InventoryItem inventoryItem)
    {
        var showItem = inventoryItem != null;
        // Toggling the children rather than this object keeps it active, so it still occupies its
        // cell in the layout group.
        this.activateChildren(showItem);
        if (showItem)
        {
            this.itemImage.sprite = inventoryItem.Icon;
        }
    }

    private void activateChildren(bool shouldShow)
    {
        foreach (Transform child in this.transform)
        {
            child.gameObject.SetActive(shouldShow);
        }
    }
}
