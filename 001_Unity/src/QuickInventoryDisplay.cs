using MoreMountains.InventoryEngine;
using UnityEngine;

/// <summary>
/// Quick-access bar display that tracks the chosen slot and the equipped item.
/// </summary>
public class QuickInventoryDisplay : InventoryDisplay
{
    ChosenEquipmentMarker chosenEquipmentMarker;
    RectTransform chosenEquipmentMarkerRectTransform;

    int chosenSlotIndex;
    InventorySlotOwn currentlyChosenItemSlot;
    InventoryItem currentlyEqippedItem;

    public InventoryItem CurrentlyEquippedItem { get => currentlyEqippedItem;}
    public int ChosenSlotIndex { get => chosenSlotIndex; }

    /// <summary>
    /// The marker is looked up before base.Awake, and inactive children are included.
    /// </summary>
    protected override void Awake()
    {
        chosenEquipmentMarker = GetComponentInChildren<ChosenEquipmentMarker>(true);
        chosenEquipmentMarkerRectTransform = chosenEquipmentMarker.GetComponent<RectTransform>();
        base.Awake();
    }

    /// <summary>
    /// The cast assumes every slot in the container is an InventorySlotOwn.
    /// </summary>
    public InventorySlotOwn getChosenInventorySlot()
    {
        return (InventorySlotOwn)SlotContainer[chosenSlotIndex];
    }

    /// <summary>
    /// Left empty on purpose, which keeps the layout from the scene.
    /// </summary>
    protected override void ResizeInventoryDisplay()
    {
        
    }
}
