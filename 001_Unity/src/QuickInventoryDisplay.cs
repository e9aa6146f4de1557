using MoreMountains.InventoryEngine;
using ZenbeNia;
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
    /// Chooses the slot at the index, one step past either end wrapping round, and puts the marker over it.
    /// </summary>
    public void setChosenSlotIndex(int index)
    {
        chosenSlotIndex = (index + SlotContainer.Count) % SlotContainer.Count;
        currentlyChosenItemSlot = getChosenInventorySlot();
        chosenEquipmentMarkerRectTransform.position = currentlyChosenItemSlot.transform.position;
    }

    /// <summary>
    /// The chosen slot follows the equipped item when a quick slot holds it; otherwise it stays.
    /// </summary>
    private void OnUpdateQuickInventoryEvent(UpdateQuickInventoryEvent e)
    {
        currentlyEqippedItem = GameCommon.Instance.InventoryManager.getCurrentlyEquippedItem();
        int equippedIndex = SlotContainer.FindIndex(slot => slot.CurrentItem != null && slot.CurrentItem == currentlyEqippedItem);
        setChosenSlotIndex(equippedIndex >= 0 ? equippedIndex : chosenSlotIndex);
    }

    /// <summary>
    /// Hides or shows every child, so this display keeps listening while hidden.
    /// </summary>
    private void OnEnableQuickInventoryEvent(EnableQuickInventoryEvent e)
    {
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(e.ShouldBeEnabled);
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        Events.instance.AddListener<UpdateQuickInventoryEvent>(OnUpdateQuickInventoryEvent);
        Events.instance.AddListener<EnableQuickInventoryEvent>(OnEnableQuickInventoryEvent);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<UpdateQuickInventoryEvent>(OnUpdateQuickInventoryEvent);
        Events.instance.RemoveListener<EnableQuickInventoryEvent>(OnEnableQuickInventoryEvent);
    }

    /// <summary>
    /// Left empty on purpose, which keeps the layout from the scene.
    /// </summary>
    protected override void ResizeInventoryDisplay()
    {
        
    }
}
