/*
 * Fills an item info panel and places it beside an inventory slot, hiding it when there is nothing
 * to show. showInfoForItem moves the panel to the slot, subtracts the overshoot that UIUtils
 * reports, copies the item's texts and then calls showPanel, which toggles the children and plays
 * a feedback.
 */
using JetBrains.Annotations;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class InventoryInfo : MonoBehaviour
{

    public TMP_Text itemName;
    public TMP_Text shortDescription;
    public TMP_Text description;
    public TMP_Text quantity;

    public Button closeButton;

    public MMF_Player openInfoFeedback;
    public MMF_Player closeInfoFeedback;

    /// <summary>
    /// A slot at (100, 200) puts the panel at (115, 185) before the overshoot is subtracted.
    /// </summary>
    const float menuOffsetFromSlotCenter = 15;

    RectTransform rectTransform;


    void Awake()
    {
        rectTransform = GetComponent<RectTransform>();
    }

    public void showInfoForItem(InventorySlotOwn itemSlot)
    {
        // When this is false, the texts keep their old values and the panel just hides.
        bool willDraw = itemSlot != null && itemSlot.CurrentItem != null;

        if (willDraw)
        {
            // Move menu position to slot
            transform.position = itemSlot.transform.position;

            transform.position += new Vector3(menuOffsetFromSlotCenter, -menuOffsetFromSlotCenter);

            Vector2 overshoot = UIUtils.GetOvershoot(rectTransform);

            Debug.Log("overshoot" + overshoot.ToString());
            transform.position -= (Vector3)overshoot;

            var item = itemSlot.CurrentItem;

            itemName.text = item.ItemName;
            shortDescription.text = item.ShortDescription;
            description.text = item.Description;
            quantity.text = item.Quantity.ToString();
        }

        showPanel(willDraw);
    }

    void showPanel(bool shouldShow)
    {
        // Only the direct children are toggled, so this object stays active and keeps its button
        // listener.
        foreach (Transform t in transform)
        {
            t.gameObject.SetActive(shouldShow);
        }

        closeButton.gameObject.SetActive(shouldShow);

        if (shouldShow)
        {
            openInfoFeedback?.PlayFeedbacks();
        }
        else
        {
            closeInfoFeedback?.PlayFeedbacks();
        }
    }

    void onCloseButtonClick()
    {
        Events.instance.Call(new CloseInventoryInfoEvent());
    }

    void OnEnable()
    {
        var closeInventoryButton = closeButton.onClick;
        // Adding here and removing in OnDisable keeps a single listener across re-enables.
        closeInventoryButton.AddListener(onCloseButtonClick);

    }

    void OnDisable()
    {
        var closeInventoryButton = closeButton.onClick;
        closeInventoryButton.RemoveListener(onCloseButtonClick);
    }
}
