/*
 * Selectable UI slot that shows the weapon currently equipped. setCurrentlyEquippedSlot stores the
 * inventory slot and caches its item as InventoryWeaponOwn. It then refreshes the icon, the
 * placeholder and the unequip button through updateWithSlot, and plays the equip feedback when the
 * slot holds an item. canEquipItem accepts only non-null items of the Weapon class.
 * mouseOverWithItem uses it, so the hover highlight shows only for items that could be equipped.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MoreMountains.InventoryEngine;
using MoreMountains.Feedbacks;

public class EquippedSlot : Selectable, IOwnInventorySelectable
{
    [SerializeField]
    private Image itemImage;
	[SerializeField]
	private Image nothingEquippedImage;
    [SerializeField]
    private GameObject selectedObject;
    [SerializeField]
    private GameObject mouseOverObject;
	[SerializeField]
	private MMF_Player feedbackOnEquip;
    [SerializeField]
    private UnequipButton unequipButton;

    private InventorySlot currentlyEquippedSlot;
    private InventoryWeaponOwn currentlyEquippedItem;

    public InventoryWeaponOwn CurrentlyEquippedItem => currentlyEquippedItem;
    public InventorySlot CurrentlyEquippedSlot
	{
        get => currentlyEquippedSlot;
    }

	public void setCurrentlyEquippedSlot(InventorySlot wantedSlot)
	{
        currentlyEquippedSlot = wantedSlot;
        if (currentlyEquippedSlot != null)
        {
            // The cast throws unless the slot's item is an InventoryWeaponOwn; a null item casts
            // to null.
            currentlyEquippedItem = (InventoryWeaponOwn)currentlyEquippedSlot.CurrentItem;
		}
		else
		{
            currentlyEquippedItem = null;
        }
        updateDueToState();
        // Feedback plays only when the new slot holds an item, so clearing the slot makes no
        // effect.
        if (isSomethingEquipped())
        {
            feedbackOnEquip?.PlayFeedbacks();
        }
    }

    protected override void Start()
    {
        base.Start();
        showAsSelected(false);
        showMouseOver(false);
    }


	public GameObject getGameObject()
	{
        return gameObject;
	}

	public OwnInventorySelectableType getOwnInventorySelectableType()
	{
        return OwnInventorySelectableType.Equipped;
	}

	public void showEquippedSlot(bool shouldShow)
	{
        showAsSelected(false);
        showMouseOver(false);
        updateDueToState();
    }


    public Selectable getSelectable()
	{
        return this;
	}

	public void showAsSelected(bool shouldBeSelected)
	{
        selectedObject?.SetActive(shouldBeSelected);
    }

    private void showMouseOver(bool shouldShow)
	{
        mouseOverObject?.SetActive(shouldShow);
    }

	public void updateDueToState()
	{
        updateWithSlot(currentlyEquippedSlot);
    }

    internal void updateWithSlot(InventorySlot slot)
    {
        // This overwrites the stored slot, so a caller passing another slot changes what
        // isSomethingEquipped and later updateDueToState see. currentlyEquippedItem is not changed
        // here.
        currentlyEquippedSlot = slot;
        var somethingIsEquipped = isSomethingEquipped();
        itemImage.gameObject.SetActive(somethingIsEquipped);
        nothingEquippedImage.gameObject.SetActive(!somethingIsEquipped);
        if (somethingIsEquipped)
        {
            // slot is non-null here because isSomethingEquipped just checked the same field.
            itemImage.sprite = slot.CurrentItem.Icon;
        }
        unequipButton.gameObject.SetActive(somethingIsEquipped);
    }

    private bool isSomethingEquipped()
    {
        // Both checks are needed, because a slot can exist with its item removed.
        return (currentlyEquippedSlot != null && currentlyEquippedSlot.CurrentItem != null);
	}

    public bool canEquipItem(InventoryItem currentItem)
    {
        // Null counts as not equippable, so hovering with nothing shows no highlight.
        return currentItem != null && currentItem.ItemClass == ItemClasses.Weapon;
    }

	internal void mouseOverWithItem(InventoryItem currentItem)
	{
        showMouseOver(canEquipItem(currentItem));
	}
}
