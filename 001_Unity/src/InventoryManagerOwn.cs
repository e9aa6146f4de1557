/*
 * Runs the player's inventory screen on top of the engine's inventory input manager. It keeps a
 * trotter inventory that is always present, one backpack inventory picked from child variants by
 * the game state's backpack type, and a container inventory filled from a hot spot's saved data.
 * Game events and input actions registered in OnEnable drive it: they open and close the panels
 * with tweened slides, move items between them, track the selected slot, and equip or unequip
 * items. Most equipping goes through equipSlot, which keeps the equipped slot, the engine's equip
 * events and the game state's saved slot reference in step. Awake gathers the child components and
 * variants that Start then uses to load the saved backpack and re-equip the saved slot.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.UI;



public class InventoryManagerOwn : InventoryInputManager
{

    /// <summary>
    /// Player ID passed to FindInventory, Equip, UnEquip and every MMInventoryEvent this class
    /// triggers, so all of them address the same player's inventories.
    /// </summary>
    private const string PlayerID = "Player1";


    private PlayerInputActions inputActions;
    /// <summary>
    /// Fetched from GameCommon on first read and cached. OnEnable and OnDisable reach the input
    /// actions only through this getter, so GameCommon.Instance must exist by the first OnEnable.
    /// </summary>
    public PlayerInputActions InputActions
    {
        get
        {
            if (inputActions == null)
            {
                inputActions = GameCommon.Instance.PlayerInputActions;
            }

            return inputActions;
        }
    }



    /// <summary>
    /// Replaced by updateInventoryDueToBackpack with the display of the active backpack variant. It
    /// is null when that variant has no display, and the methods below treat that as carrying no
    /// backpack.
    /// </summary>
    [SerializeField] private InventoryDisplay mainInventoryDisplay;
    /// <summary>
    /// Shows the container opened from a hot spot; its target inventory is the one Start looks up
    /// as hotSpotInventory.
    /// </summary>
    [SerializeField] private InventoryDisplay otherInventoryDisplay;
    [SerializeField] private Transform movingSlotParent;

    [SerializeField] private RectTransform mainInventoryDisplayRectTransform;
    [SerializeField] private RectTransform otherInventoryDisplayRectTransform;
    [SerializeField] private RectTransform dropAreaRectTransform;

    /// <summary>
    /// The trotter inventory is searched before the backpack and is the fallback target whenever
    /// there is no backpack display.
    /// </summary>
    private TrotterInventoryDisplay trotterInventoryDisplay;
    private QuickInventoryDisplay quickInventoryDisplay;
    /// <summary>
    /// Seconds each slide in or out takes; also passed to the info bar so it shows and hides in
    /// step with the panels.
    /// </summary>
    private float inventoryTransitionTime = 0.3f;
    private RectTransform trotterInventoryDisplayRectTransform;
    private InventoryOwn hotSpotInventory;
    private InventoryInfo inventoryInfo;
    /// <summary>
    /// Kept from opening until the InventoryCloses event, when OnMMEvent uses it to save the
    /// container back to its hot spot.
    /// </summary>
    private OpenHotSpotInventoryEvent currentOpenHotSpotInventoryEvent;
    /// <summary>
    /// Normal while only the player's inventories are open, ContainerOpen while a hot spot
    /// container is shown. Auto-move targets, panel switching and whether the container slides out
    /// on close all depend on it.
    /// </summary>
    private InventoryMode inventoryMode;
    private IOwnInventorySelectable currentOwnSelected;
    /// <summary>
    /// The same selection as currentOwnSelected seen as an inventory slot; null when the selected
    /// object has no InventorySlotOwn component.
    /// </summary>
    private InventorySlotOwn currentSlot;
    private Canvas inventoryCanvas;
    private InventoryFeedbacks inventoryFeedbacks;
    private InventoryInfoBar inventoryInfoBar;
    /// <summary>
    /// Backpack variants keyed by the backpack item they stand for, filled once in Awake.
    /// </summary>
    private Dictionary<ItemId, MainInventoryDisplayObject> inventoryVariants = new Dictionary<ItemId, MainInventoryDisplayObject>();
    /// <summary>
    /// Read in OnMMEvent to learn which main state to enter once the inventory has closed.
    /// </summary>
    private CloseInventoryEvent currentCloseInventoryEvent;
    private bool equipOnInventoryClose;
    /// <summary>
    /// Holds which slot is equipped; equipSlot and OnItemMovedEvent change it.
    /// </summary>
    private EquippedSlot equippedSlot;
    private HotSpotInventoryNameObject hotSpotInventoryNameObject;
    public Transform MovingSlotParent
    {
        get
        {
            return movingSlotParent;
        }
    }
    public InventorySlotOwn CurrentSlot
    {
        get
        {
            return currentSlot;
        }
    }
    public RectTransform DropAreaRectTransform
    {
        get
        {
            return dropAreaRectTransform;
        }
    }
    public Canvas InventoryCanvas
    {
        get
        {
            return inventoryCanvas;
        }
    }
    public InventoryInfo InventoryInfo
    {
        get
        {
            return inventoryInfo;
        }
    }

    public EquippedSlot EquippedSlot
    {
        get
        {
            return equippedSlot;
        }
    }

    internal IOwnInventorySelectable CurrentOwnSelected
    {
        get
        {
            return currentOwnSelected;
        }
    }

    /// <summary>
    /// Gathers child components; the variant dictionary has to be filled here because Start and the
    /// backpack handlers read it.
    /// </summary>
    private void Awake()
    {
        equippedSlot = GetComponentInChildren<EquippedSlot>();
        inventoryFeedbacks = GetComponentInChildren<InventoryFeedbacks>();
        inventoryCanvas = GetComponentInParent<Canvas>();
        inventoryInfo = GetComponentInChildren<InventoryInfo>();
        inventoryInfo.showInfoForItem(null);
        inventoryInfoBar = GetComponentInChildren<InventoryInfoBar>();

        // GetComponentsInChildren is called without includeInactive, so only variants active at
        // this moment are registered.
        populateinventoryVariants();

        trotterInventoryDisplay = GetComponentInChildren<TrotterInventoryDisplay>();
        trotterInventoryDisplayRectTransform = trotterInventoryDisplay.GetComponent<RectTransform>();
        // Looked up across the scene, not under this object; the quick bar's chosen slot index is
        // read from it.
        quickInventoryDisplay = FindFirstObjectByType<QuickInventoryDisplay>();

        // The true argument also finds the name object while it sits under an inactive parent, as
        // the container panel is after Start.
        hotSpotInventoryNameObject = GetComponentInChildren<HotSpotInventoryNameObject>(true);


    }

    protected override void Start()
    {
        base.Start();
        // Assigned through the Inventory type itself, so this static path applies to every
        // inventory, not only the ones handled here.
        Inventory._resourceItemPath = "OwnInventoryItems/";
        // Found by the container display's inventory name and PlayerID; the cast throws if that
        // inventory is not an InventoryOwn.
        hotSpotInventory = (InventoryOwn)Inventory.FindInventory(otherInventoryDisplay.TargetInventoryName, InventoryManagerOwn.PlayerID);
        // The container panel starts hidden; OnOpenHotSpotInventoryEvent activates it again.
        closeHotSpotInventoryDisplay();

        updateInventoryDueToBackpack();
        // Runs once the backpack contents are loaded, so a saved backpack reference finds its item.
        updateEquippedItemFromSavedReference();
    }

    public SavedInventory createSavedInventoryForCurrentInventory()
    {
        // Saves the inventory of the active backpack variant; throws if that variant has no
        // display or its inventory is not an InventoryOwn.
        return ((InventoryOwn)getCurrentMainInventoryDisplayObject().InventoryDisplay.TargetInventory).createSavedInventory();
    }

    private MainInventoryDisplayObject getCurrentMainInventoryDisplayObject()
    {
        // The indexer throws KeyNotFoundException when no registered variant matches the current
        // backpack type.
        return inventoryVariants[GameCommon.Instance.GameState.CurrentBackpackType];
    }

    /// <summary>
    /// Activates the variant whose backpackItem equals the game state's backpack type; keys are
    /// unique, so at most one matches. The main display fields are only reassigned on a match, so
    /// with no match they keep their previous values.
    /// </summary>
    private void updateInventoryDueToBackpack()
    {
        ItemId itemId = GameCommon.Instance.GameState.CurrentBackpackType;
        foreach (MainInventoryDisplayObject io in inventoryVariants.Values)
        {
            bool show = io.backpackItem == itemId;
            if (show)
            {
                mainInventoryDisplayRectTransform = io.GetComponent<RectTransform>();
                mainInventoryDisplay = io.InventoryDisplay;
                if (mainInventoryDisplay != null)
                {
                    // Saved contents go in before SetupInventoryDisplay and ForceRedraw, so the
                    // display is built from the loaded items. With no saved backpack data the
                    // inventory keeps what it holds.
                    if (GameCommon.Instance.GameState.CurrentBackpackInventory != null)
                    {
                        ((InventoryOwn)mainInventoryDisplay.TargetInventory).updateInventoryWithSavedData(GameCommon.Instance.GameState.CurrentBackpackInventory);
                    }
                    mainInventoryDisplay.SetupInventoryDisplay();
                    ((MainInventoryDisplay)mainInventoryDisplay).ForceRedraw();
                }

            }
            // Runs for every variant, matched or not, so switching backpacks hides the old panel
            // in the same pass.
            io.gameObject.SetActive(show);
        }
    }





    /// <summary>
    /// No body and no base call, so the base class's own handling of this step does not run; this
    /// class reacts to the events and input actions hooked up in OnEnable instead.
    /// </summary>
    protected override void HandleInventoryInput()
    {

    }

    /// <summary>
    /// Mode is set first because auto-move, panel switching and closeAllInventories branch on it.
    /// </summary>
    private void OnOpenHotSpotInventoryEvent(OpenHotSpotInventoryEvent e)
    {
        inventoryMode = InventoryMode.ContainerOpen;
        currentOpenHotSpotInventoryEvent = e;
        // Emptied before loading so no item of the previously opened container is left in the
        // shared hotSpotInventory.
        hotSpotInventory.EmptyInventory();
        hotSpotInventoryNameObject.setName(e.HotSpotAction.HotSpot.getHotSpotName());
        hotSpotInventory.updateInventoryWithSavedData(e.HotSpotAction.HotSpot.getSavedInventory());
        otherInventoryDisplay.gameObject.SetActive(true);
        // Triggered for the container's inventory name, so the container display rebuilds with the
        // freshly loaded contents.
        MMInventoryEvent.Trigger(MMInventoryEventType.Redraw, null, otherInventoryDisplay.TargetInventoryName, null, 0, 0, InventoryManagerOwn.PlayerID);
        OpenInventory();
        showMainInventory();
        showOtherInventory();

        // Selection starts on the container's first slot; a container display with no slots would
        // make this index throw.
        setCurrentOwnSelected((InventorySlotOwn)otherInventoryDisplay.SlotContainer[0]);

    }

    private void closeHotSpotInventoryDisplay()
    {
        otherInventoryDisplay.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens without a container; selection starts on the backpack's first slot, or on the
    /// trotter's when there is no backpack display.
    /// </summary>
    private void OnOpenInventoryEvent(OpenInventoryEvent e)
    {
        inventoryMode = InventoryMode.Normal;
        OpenInventory();
        showMainInventory();
        if (mainInventoryDisplay != null)
        {
            setCurrentOwnSelected((InventorySlotOwn)mainInventoryDisplay.SlotContainer[0]);
        }
        else
        {
            setCurrentOwnSelected((InventorySlotOwn)trotterInventoryDisplay.SlotContainer[0]);
        }
    }

    public override void OpenInventory()
    {
        // Made visible before the base opens the inventory; onCloseInventoryDone sets alpha back
        // to 0 when the slide-out ends.
        TargetInventoryContainer.alpha = 1f;
        base.OpenInventory();
    }

    private void OnCloseInventoryEvent(CloseInventoryEvent e)
    {
        // Only the highlight is removed; currentOwnSelected itself is kept.
        if (currentOwnSelected != null)
        {
            currentOwnSelected.showAsSelected(false);
        }
        currentCloseInventoryEvent = e;
        closeAllInventories();
    }

    /// <summary>
    /// Hides the equipment stats while the inventory is open; OnMMEvent shows them again once the
    /// inventory has closed.
    /// </summary>
    private void showMainInventory()
    {
        Events.instance.Call(new ShowEquipmentStatsEvent(false));

        inventoryFeedbacks.openMainInventory?.PlayFeedbacks();
        // The string names a method on this object that the tween calls when the slide finishes,
        // so mainInventoryShownDone enables the selectables only after the panel is in place.
        // Renaming that method breaks the callback.
        iTweenUtil.rectMoveInFromScreen(mainInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.LEFT, inventoryTransitionTime, "easeOutQuad", "mainInventoryShownDone", gameObject);
        inventoryInfoBar.show(inventoryTransitionTime);

        iTweenUtil.rectMoveInFromScreen(trotterInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.LEFT, inventoryTransitionTime, "easeOutQuad");
        equippedSlot.showEquippedSlot(true);
    }

    private void hideMainInventory()
    {

        inventoryFeedbacks.closeMainInventory?.PlayFeedbacks();
        // onCloseInventoryDone is named the same way and finishes the close after the slide-out;
        // the trotter panel slides out alongside with no callback.
        iTweenUtil.rectMoveOutFromScreen(mainInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.LEFT, inventoryTransitionTime, "onCloseInventoryDone", gameObject);
        inventoryInfoBar.hide(inventoryTransitionTime);

        iTweenUtil.rectMoveOutFromScreen(trotterInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.LEFT, inventoryTransitionTime);

    }

    private void showOtherInventory()
    {
        iTweenUtil.rectMoveInFromScreen(otherInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.RIGHT, inventoryTransitionTime, "easeOutQuad");
    }

    private void hideOtherInventory()
    {

        iTweenUtil.rectMoveOutFromScreen(otherInventoryDisplayRectTransform, RectMoveOutFromScreenDirection.RIGHT, inventoryTransitionTime);
    }

    /// <summary>
    /// Undoes the disabling that closeAllInventories did at the start of the last close.
    /// </summary>
    private void mainInventoryShownDone()
    {
        enableAllSelectables(true);
    }

    /// <summary>
    /// Tween callback for the main panel's slide-out: hides the inventory group and only then
    /// closes the inventory in the base class.
    /// </summary>
    private void onCloseInventoryDone()
    {
        TargetInventoryContainer.alpha = 0f;
        CloseInventory();
    }

    /// <summary>
    /// Picks the destination display for an auto-move, then moves the stack there. In ContainerOpen
    /// mode an item from the container goes to the backpack, or to the trotter without one, and an
    /// item from any other display goes to the container.
    /// </summary>
    private void OnMoveInventoryItemEvent(AutoMoveInventoryItemEvent e)
    {
        InventoryDisplay toDisplay = null;
        switch (inventoryMode)
        {
            case InventoryMode.Normal:
                if (mainInventoryDisplay != null)
                {
                    toDisplay = getNormalModeAutoMoveTargetWithBackPack(e);
                }
                else
                {
                    toDisplay = getNomalModeAutoMoveTargetNoBackPack(e);
                }

                break;
            case InventoryMode.ContainerOpen:
                if (mainInventoryDisplay != null)
                {
                    toDisplay = inventoryEqual(e.FromInventory, otherInventoryDisplay) ? mainInventoryDisplay : otherInventoryDisplay;
                }
                else
                {
                    toDisplay = inventoryEqual(e.FromInventory, otherInventoryDisplay) ? trotterInventoryDisplay : otherInventoryDisplay;
                }
                break;
        }
        // toDisplay stays null in Normal mode without a backpack, and then nothing moves or plays.
        if (toDisplay != null)
        {
            inventoryFeedbacks.autoMove?.PlayFeedbacks();
            e.FromInventory.MoveItemToInventory(e.FromSlot.Index, toDisplay.TargetInventory);
            // Compared by slot reference, so only a move out of the very slot that is equipped
            // unequips.
            if (e.FromSlot == equippedSlot.CurrentlyEquippedSlot)
            {
                equipSlot(null);
            }
            // selectNextItem starts at the current slot's own index, so with the selection on the
            // slot just emptied it lands on the next filled slot.
            selectNextItem();
        }


    }

    /// <summary>
    /// Only a move from the backpack goes to the trotter; a move from the trotter, or from any
    /// other display, goes to the backpack.
    /// </summary>
    private InventoryDisplay getNormalModeAutoMoveTargetWithBackPack(AutoMoveInventoryItemEvent e)
    {
        if (inventoryEqual(e.FromInventory, mainInventoryDisplay) || inventoryEqual(e.FromInventory, trotterInventoryDisplay))
        {
            if (inventoryEqual(e.FromInventory, mainInventoryDisplay))
            {
                return trotterInventoryDisplay;
            }
        }

        return mainInventoryDisplay;

    }

    /// <summary>
    /// Compares the Unity object names of the two inventories, so two inventories with the same
    /// name count as equal.
    /// </summary>
    private bool inventoryEqual(Inventory first, InventoryDisplay second)
    {
        return first.name.Equals(second.TargetInventory.name);
    }

    private InventoryDisplay getNomalModeAutoMoveTargetNoBackPack(AutoMoveInventoryItemEvent e)
    {
        return null;
    }

    /// <summary>
    /// One of the equipped item is placed in the world: it leaves its slot, and the last one is
    /// unequipped first, while the slot still holds it.
    /// </summary>
    private void OnPlaceInventoryItemEvent(PlaceCurrentlySelectedItemEvent e)
    {
        InventorySlot placedFromSlot = equippedSlot.CurrentlyEquippedSlot;
        if (placedFromSlot == null || placedFromSlot.CurrentItem == null)
        {
            return;
        }
        // With a stack of 1 the item is unequipped first; with a stack of 3 it stays equipped and
        // 2 remain after the removal.
        if (placedFromSlot.CurrentItem.Quantity <= 1)
        {
            equipSlot(null);
        }
        placedFromSlot.ParentInventoryDisplay.TargetInventory.RemoveItem(placedFromSlot.Index, 1);
    }

    /// <summary>
    /// The reEquip flag skips the same-slot early return and the unequip step, so the item in the
    /// equipped slot is equipped again.
    /// </summary>
    private void OnReequipCurrentlyEquippedItemEvent(DroppedMovingObjectEvent e)
    {
        equipSlot(equippedSlot.CurrentlyEquippedSlot, true);
    }

    private void OnSetSelectedSlotEvent(SetSelectedSlotEvent e)
    {
        setCurrentOwnSelected(e.InventorySlot);
    }

    private void closeAllInventories()
    {
        enableAllSelectables(false);
        EventSystem.current.SetSelectedGameObject(null);

        hideMainInventory();
        if (inventoryMode == InventoryMode.ContainerOpen)
        {
            hideOtherInventory();
        }

        equippedSlot.showEquippedSlot(false);


    }

    public void setSlotAsSelected(InventorySlot inventorySlot)
    {
        // The cast throws InvalidCastException if the slot's type does not implement
        // IOwnInventorySelectable.
        setCurrentOwnSelected((IOwnInventorySelectable)inventorySlot);
    }

    /// <summary>
    /// Moves the highlight: the old selection is switched off before the new one is switched on,
    /// and currentSlot is kept in step. Passing null clears both.
    /// </summary>
    private void setCurrentOwnSelected(IOwnInventorySelectable ownSelectable)
    {
        if (currentOwnSelected != null)
        {
            currentOwnSelected.showAsSelected(false);
        }

        currentOwnSelected = ownSelectable;
        if (currentOwnSelected != null)
        {
            currentOwnSelected.showAsSelected(true);
            currentSlot = currentOwnSelected.getGameObject().GetComponent<InventorySlotOwn>();
        }
        else
        {
            currentSlot = null;
        }
    }

    public void moveSelectedInDir(Vector2 dir)
    {

        // A zero direction means no input, so the selection stays.
        if (dir == Vector2.zero)
        {
            return;
        }

        if (currentOwnSelected != null)
        {

            Selectable selectable = SelectableUtil.findSelectableInExplicitDir(currentOwnSelected.getSelectable(), dir);
            // A neighbour without IOwnInventorySelectable leaves the selection unchanged.
            if (selectable)
            {
                IOwnInventorySelectable ownInventorySelectable = selectable.GetComponent<IOwnInventorySelectable>();
                if (ownInventorySelectable != null)
                {
                    setCurrentOwnSelected(ownInventorySelectable);
                }
            }
        }
    }

    /// <summary>
    /// Stores the backpack's contents in the hot spot of the dropped backpack and clears the game
    /// state's copy.
    /// </summary>
    private void OnTakeOffBackpackEvent(TakeOffBackpackEvent e)
    {
        // Needs a backpack display; with mainInventoryDisplay null this throws.
        InventoryOwn inventoryOwn = (InventoryOwn)mainInventoryDisplay.TargetInventory;
        e.NewBackpackHotSpot.saveHotSpotInventoryToGameState(inventoryOwn);
        GameCommon.Instance.GameState.CurrentBackpackInventory = null;

        // CurrentBackpackType is not changed here, so updateInventoryDueToBackpack selects the
        // variant for whatever type the game state holds when this runs.
        updateInventoryDueToBackpack();
        Events.instance.Call(new UpdateEquipmentStatsEvent());
    }

    private void OnPutOnBackpackEvent(PutOnBackpackEvent e)
    {

        GameCommon.Instance.GameState.CurrentBackpackType = e.NewBackpackHotSpot.ItemObject.itemId;
        SavedInventory savedInventory = e.NewBackpackHotSpot.getSavedInventory();
        GameCommon.Instance.GameState.CurrentBackpackInventory = savedInventory;
        // Deleted only after getSavedInventory has read the contents into the game state.
        e.NewBackpackHotSpot.deleteHotSpotState();
        // Rebuilt after both game state fields are set, since it reads the type to pick the
        // variant and the saved inventory to fill it.
        updateInventoryDueToBackpack();
        Events.instance.Call(new UpdateCharacterBackpackEvent());
        Events.instance.Call(new UpdateEquipmentStatsEvent());

    }

    private void OnSetChosenIndexEvent(SetChosenIndexEvent e)
    {
        // The wanted index is handed over as is; equipChosenSlot then reads the index back from
        // the quick bar, so whatever value the quick bar keeps is the one equipped.
        quickInventoryDisplay.setChosenSlotIndex(e.WantedIndex);
        equipChosenSlot();
    }

    /// <summary>
    /// The quick slots are the trotter's slots: the chosen one is equipped, as a drop on the
    /// equipped slot does, when it holds an item that can be equipped.
    /// </summary>
    private void equipChosenSlot()
    {
        // Indexes the trotter's slots with the quick bar's chosen index, so that index must lie
        // within the trotter's slot count.
        InventorySlot chosenSlot = trotterInventoryDisplay.SlotContainer[quickInventoryDisplay.ChosenSlotIndex];
        if (equippedSlot.canEquipItem(chosenSlot.CurrentItem))
        {
            equipSlot(chosenSlot);
        }
    }

    private void OnSaveCurrentWeaponAmmoEvent(SaveCurrentWeaponAmmoEvent e)
    {
        InventoryWeaponOwn iwo = getCurrentlyEquippedItem();
        if (iwo != null)
        {
            Weapon w = MainStateHandler.instance.PlayerCharacter.getCurrentWeapon();
            if (w != null)
            {
                // Copies the loaded ammo count onto the equipped inventory item;
                // getSavedAmmoOnEquipedWeapon reads it back.
                iwo.NbrOfAmmoInGun = w.CurrentAmmoLoaded;
            }
        }
    }

    /// <summary>
    /// A slot still equipped (its weapon put away while carrying) is equipped again; with nothing
    /// equipped, the chosen quick slot is.
    /// </summary>
    private void OnReequipChosenEvent(ReequipChosenEvent e)
    {
        if (equippedSlot.CurrentlyEquippedSlot == null)
        {
            equipChosenSlot();
            return;
        }
        equipSlot(equippedSlot.CurrentlyEquippedSlot, true);
    }

    private void OnUnequipChosenEvent(UnequipChosenEvent e)
    {
        // Passing null unequips the current weapon and sets no new one.
        equipSlot(null);
    }


    /// <summary>
    /// Slots of the container, or of any display other than the trotter and backpack, give null;
    /// OnItemMovedEvent relies on that to unequip an item moved there.
    /// </summary>
    private ItemSlotReference getItemSlotReferenceFromSlot(InventorySlot slotToEquip)
    {
        if (slotToEquip.ParentInventoryDisplay == trotterInventoryDisplay)
        {
            return new ItemSlotReference(InventoryId.Trotter, slotToEquip.Index);
        }
        else if (slotToEquip.ParentInventoryDisplay == mainInventoryDisplay)
        {
            return new ItemSlotReference(InventoryId.Backpack, slotToEquip.Index);
        }

        return null;
    }

    /// <summary>
    /// Equips the item in inventorySlot. A repeat of the equipped slot returns unless reEquip is
    /// set; then the old weapon gets UnEquip and an ItemUnEquipped event, the new item gets Equip
    /// and an ItemEquipped event, and finally the saved slot reference and stats are updated. A
    /// null or empty slot only unequips. With reEquip true the old weapon is not unequipped, so
    /// passing the equipped slot again just reapplies it.
    /// </summary>
    internal void equipSlot(InventorySlot inventorySlot, bool reEquip = false)
    {
        if (!reEquip && inventorySlot == equippedSlot.CurrentlyEquippedSlot)
        {
            return;
        }

        InventoryWeaponOwn unEquippedWeapon = getCurrentlyEquippedItem();
        if (!reEquip && unEquippedWeapon != null)
        {
            unEquippedWeapon.UnEquip(PlayerID);
            MMInventoryEvent.Trigger(MMInventoryEventType.ItemUnEquipped, null, name, unEquippedWeapon, unEquippedWeapon.Quantity, 0, PlayerID);
            // Cleared before a new slot is set, so a null or empty target leaves nothing equipped.
            equippedSlot.setCurrentlyEquippedSlot(null);

        }
        if (inventorySlot != null && inventorySlot.CurrentItem != null)
        {
            inventorySlot.CurrentItem.Equip(PlayerID);
            Events.instance.Call(new NewItemWasEquippedEvent());
            equippedSlot.setCurrentlyEquippedSlot(inventorySlot);
            MMInventoryEvent.Trigger(MMInventoryEventType.ItemEquipped, null, name, inventorySlot.CurrentItem, inventorySlot.CurrentItem.Quantity, 0, PlayerID);


        }
        // Runs on every path past the early return, so the saved reference follows each change,
        // unequipping included.
        updateSavedItemSlotReference();
        Events.instance.Call(new UpdateEquipmentStatsEvent());
    }

    private void OnUpdateSavedItemSlotReferenceEvent(UpdateSavedItemSlotReferenceEvent e)
    {
        updateSavedItemSlotReference();
    }

    /// <summary>
    /// Unequipped before removal, while the slot still holds the item; then the whole stack goes,
    /// so a stack of 4 removes 4.
    /// </summary>
    private void OnItemThrownFromSlotEvent(ItemThrownFromSlotEvent e)
    {
        if (e.FromSlot == equippedSlot.CurrentlyEquippedSlot)
        {
            equipSlot(null);
        }
        e.FromSlot.ParentInventoryDisplay.TargetInventory.RemoveItem(e.FromSlot.Index, e.FromSlot.CurrentItem.Quantity);
    }

    /// <summary>
    /// An equipped item moved into another trotter or backpack slot stays equipped and the equipped
    /// slot follows it; moved anywhere else, such as the container, it is unequipped.
    /// </summary>
    private void OnItemMovedEvent(ItemMovedEvent e)
    {
        if (e.FromSlot == equippedSlot.CurrentlyEquippedSlot)
        {
            if (getItemSlotReferenceFromSlot(e.ToSlot) == null)
            {
                equipSlot(null);
                return;

            }
            equippedSlot.setCurrentlyEquippedSlot(e.ToSlot);


        }
    }

    /// <summary>
    /// Every listener and input callback added here is removed in OnDisable, so a disabled manager
    /// reacts to none of them.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        Events.instance.AddListener<OpenHotSpotInventoryEvent>(OnOpenHotSpotInventoryEvent);
        Events.instance.AddListener<OpenInventoryEvent>(OnOpenInventoryEvent);
        Events.instance.AddListener<CloseInventoryEvent>(OnCloseInventoryEvent);
        Events.instance.AddListener<AutoMoveInventoryItemEvent>(OnMoveInventoryItemEvent);
        Events.instance.AddListener<PlaceCurrentlySelectedItemEvent>(OnPlaceInventoryItemEvent);
        Events.instance.AddListener<DroppedMovingObjectEvent>(OnReequipCurrentlyEquippedItemEvent);
        Events.instance.AddListener<SetSelectedSlotEvent>(OnSetSelectedSlotEvent);

        Events.instance.AddListener<SetChosenIndexEvent>(OnSetChosenIndexEvent);
        Events.instance.AddListener<TakeOffBackpackEvent>(OnTakeOffBackpackEvent);
        Events.instance.AddListener<PutOnBackpackEvent>(OnPutOnBackpackEvent);
        Events.instance.AddListener<SaveCurrentWeaponAmmoEvent>(OnSaveCurrentWeaponAmmoEvent);
        Events.instance.AddListener<ReequipChosenEvent>(OnReequipChosenEvent);
        Events.instance.AddListener<UnequipChosenEvent>(OnUnequipChosenEvent);

        Events.instance.AddListener<UpdateSavedItemSlotReferenceEvent>(OnUpdateSavedItemSlotReferenceEvent);
        Events.instance.AddListener<ItemThrownFromSlotEvent>(OnItemThrownFromSlotEvent);
        Events.instance.AddListener<ItemMovedEvent>(OnItemMovedEvent);

        InputActions.PlayerControls.MoveToNextChosenItem.performed += OnMoveNextChosenIndexAction;
        InputActions.PlayerControls.MoveToPreviousChosenItem.performed += OnMovePrevChosenIndexAction;

        InputActions.Inventory.MoveToNextInventory.performed += OnMoveToNextInventoryAction;
        InputActions.Inventory.MoveToPreviousInventory.performed += OnMoveToPrevInventoryAction;

    }

    protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<OpenHotSpotInventoryEvent>(OnOpenHotSpotInventoryEvent);
        Events.instance.RemoveListener<OpenInventoryEvent>(OnOpenInventoryEvent);
        Events.instance.RemoveListener<CloseInventoryEvent>(OnCloseInventoryEvent);
        Events.instance.RemoveListener<AutoMoveInventoryItemEvent>(OnMoveInventoryItemEvent);
        Events.instance.RemoveListener<PlaceCurrentlySelectedItemEvent>(OnPlaceInventoryItemEvent);
        Events.instance.RemoveListener<DroppedMovingObjectEvent>(OnReequipCurrentlyEquippedItemEvent);
        Events.instance.RemoveListener<SetSelectedSlotEvent>(OnSetSelectedSlotEvent);
        Events.instance.RemoveListener<SetChosenIndexEvent>(OnSetChosenIndexEvent);
        Events.instance.RemoveListener<TakeOffBackpackEvent>(OnTakeOffBackpackEvent);
        Events.instance.RemoveListener<PutOnBackpackEvent>(OnPutOnBackpackEvent);
        Events.instance.RemoveListener<SaveCurrentWeaponAmmoEvent>(OnSaveCurrentWeaponAmmoEvent);
        Events.instance.RemoveListener<ReequipChosenEvent>(OnReequipChosenEvent);
        Events.instance.RemoveListener<UnequipChosenEvent>(OnUnequipChosenEvent);
        Events.instance.RemoveListener<UpdateSavedItemSlotReferenceEvent>(OnUpdateSavedItemSlotReferenceEvent);
        Events.instance.RemoveListener<ItemThrownFromSlotEvent>(OnItemThrownFromSlotEvent);
        Events.instance.RemoveListener<ItemMovedEvent>(OnItemMovedEvent);
        InputActions.PlayerControls.MoveToNextChosenItem.performed -= OnMoveNextChosenIndexAction;
        InputActions.PlayerControls.MoveToPreviousChosenItem.performed -= OnMovePrevChosenIndexAction;

        InputActions.Inventory.MoveToNextInventory.performed -= OnMoveToNextInventoryAction;
        InputActions.Inventory.MoveToPreviousInventory.performed -= OnMoveToPrevInventoryAction;
    }



    /// <summary>
    /// After the base handling, an InventoryCloses event saves and closes the open container, hides
    /// its panel and tells listeners the inventory is closed.
    /// </summary>
    public override void OnMMEvent(MMInventoryEvent inventoryEvent)
    {
        base.OnMMEvent(inventoryEvent);
        if (inventoryEvent.InventoryEventType == MMInventoryEventType.InventoryCloses)
        {


            // Only an active container panel with a stored open event is saved back;
            // hotSpotInventory is shared, so this save has to happen before the next container
            // empties it.
            if (otherInventoryDisplay.gameObject.activeSelf)
            {
                if (currentOpenHotSpotInventoryEvent != null)
                {
                    currentOpenHotSpotInventoryEvent.HotSpotAction.HotSpot.saveHotSpotInventoryToGameState(hotSpotInventory);
                    currentOpenHotSpotInventoryEvent.HotSpotAction.HotSpot.RequestStateChange(
                        new RequestStateChange<HotSpotStateId>(HotSpotStateId.IsClosing)
                    );
                }
            }

            closeHotSpotInventoryDisplay();
            // Cleared so a later close without a container skips the save. The check below reads
            // currentCloseInventoryEvent with no null check, so OnCloseInventoryEvent must have
            // run before any InventoryCloses event arrives.
            currentOpenHotSpotInventoryEvent = null;
            // Only a close that asks for a state other than None changes the main state;
            // the flag on InventoryClosedEvent tells listeners which of the two cases happened.
            if (currentCloseInventoryEvent.WantedStateAfterInventoryClosed != MainStateId.None)
            {
                Events.instance.Call(new ChangeMainStateEvent(currentCloseInventoryEvent.WantedStateAfterInventoryClosed));

                Events.instance.Call(new InventoryClosedEvent(true));
            }
            else
            {
                Events.instance.Call(new InventoryClosedEvent(false));
            }
            // Undoes the hiding done in showMainInventory.
            Events.instance.Call(new ShowEquipmentStatsEvent(true));

            Debug.Log("InventoryManagerOwn: Inventory closes");
        }
    }



    private void OnMovePrevChosenIndexAction(InputAction.CallbackContext context)
    {
        // One below the current index with no bounds applied here; at index 0 this sends -1.
        Events.instance.Call(new SetChosenIndexEvent(quickInventoryDisplay.ChosenSlotIndex - 1));
    }

    private void OnMoveNextChosenIndexAction(InputAction.CallbackContext context)
    {
        Events.instance.Call(new SetChosenIndexEvent(quickInventoryDisplay.ChosenSlotIndex + 1));
    }

    private void OnMoveToNextInventoryAction(InputAction.CallbackContext context)
    {
        // Next and previous both call the same toggle.
        toggleSelectedInventory();
    }

    private void OnMoveToPrevInventoryAction(InputAction.CallbackContext context)
    {
        toggleSelectedInventory();
    }

    /// <summary>
    /// Switches the selection between panels by jumping to a first slot. Without a backpack nothing
    /// happens; with no selection the backpack's first slot is chosen. In Normal mode both branches
    /// pick the backpack's first slot; in ContainerOpen mode a selection in the backpack moves to
    /// the container and any other moves to the backpack.
    /// </summary>
    private void toggleSelectedInventory()
    {
        if (mainInventoryDisplay == null)
        {
            return;
        }

        if (CurrentSlot == null)
        {
            setSlotAsSelected(mainInventoryDisplay.SlotContainer[0]);
            return;
        }

        switch (inventoryMode)
        {
            case InventoryMode.Normal:

                if (CurrentSlot != null && CurrentSlot.ParentInventoryDisplay == trotterInventoryDisplay)
                {
                    if (mainInventoryDisplay != null)
                    {
                        setSlotAsSelected(mainInventoryDisplay.SlotContainer[0]);
                    }

                }
                else
                {
                    setSlotAsSelected(mainInventoryDisplay.SlotContainer[0]);
                }

                break;
            case InventoryMode.ContainerOpen:
                if (CurrentSlot != null && CurrentSlot.ParentInventoryDisplay == mainInventoryDisplay)
                {
                    setSlotAsSelected(otherInventoryDisplay.SlotContainer[0]);
                }
                else
                {
                    setSlotAsSelected(mainInventoryDisplay.SlotContainer[0]);
                }
                break;
        }
    }

    /// <summary>
    /// Finds a slot of this item that still has room, trotter before backpack; ItemID is compared
    /// with the enum name from ToString. For example, quantity 5 of MaximumQuantity 10 with
    /// MaximumStack 0 qualifies, while quantity 10 of 10 is skipped. The foreach casts each slot to
    /// InventorySlotOwn and throws on any other slot type.
    /// </summary>
    public InventorySlotOwn findFirstInventorySlotWithItem(ItemId itemId)
    {
        List<InventorySlot> allSlots = new List<InventorySlot>();
        allSlots.AddRange(trotterInventoryDisplay.SlotContainer);
        if (mainInventoryDisplay != null)
        {
            allSlots.AddRange(mainInventoryDisplay.SlotContainer);
        }

        foreach (InventorySlotOwn ios in allSlots)
        {
            InventoryItem ii = ios.CurrentItem;
            if (ii != null && ii.ItemID.Equals(itemId.ToString()) && ii.Quantity > 0 && ii.Quantity < ii.MaximumQuantity)
            {
                if (ii.MaximumStack <= 0 || ii.Quantity <= ii.MaximumStack)
                {
                    return ios;
                }
            }
        }
        return null;
    }

    public bool addItemToInventory(ItemPile itemPile)
    {
        // A weapon picked up while nothing is equipped goes into the first empty slot, trotter
        // before backpack, and is equipped at once. If neither has an empty slot, false is
        // returned without trying to stack it.
        if (itemPile.getInventoryItem().ItemClass == ItemClasses.Weapon && getCurrentlyEquippedItem() == null)
        {


            int freeIndex = findFirstFreeSlot(trotterInventoryDisplay);
            if (freeIndex >= 0)
            {
                trotterInventoryDisplay.TargetInventory.AddItemAt(itemPile.getInventoryItem(), itemPile.amount, freeIndex);
                equipSlot(trotterInventoryDisplay.SlotContainer[freeIndex]);
                return true;
            }
            else if (mainInventoryDisplay != null)
            {
                freeIndex = findFirstFreeSlot(mainInventoryDisplay);
                if (freeIndex >= 0)
                {
                    mainInventoryDisplay.TargetInventory.AddItemAt(itemPile.getInventoryItem(), itemPile.amount, freeIndex);
                    new ItemSlotReference(InventoryId.Backpack, freeIndex);
                    equipSlot(mainInventoryDisplay.SlotContainer[freeIndex]);
                    return true;
                }
            }
        }
        else
        {
            // Other items go through AddItem, trotter first, then backpack; stats are refreshed
            // only on success, as equipSlot does that itself in the branch above.
            bool b = addToInventoryPrioritizeTrotter(itemPile) != null;
            if (b)
            {
                Events.instance.Call(new UpdateEquipmentStatsEvent());
            }
            return b;
        }
        return false;
    }

    /// <summary>
    /// Returns the index of the first slot with no item, or -1 when all are filled.
    /// </summary>
    private int findFirstFreeSlot(InventoryDisplay inventoryDisplay)
    {
        for (int i = 0; i < inventoryDisplay.SlotContainer.Count; i++)
        {
            if (inventoryDisplay.SlotContainer[i].CurrentItem == null)
            {
                return i;
            }
        }
        return -1;
    }

    private InventoryItem addToInventoryPrioritizeTrotter(ItemPile itemPile)
    {
        InventoryItem inventoryItem = tryToAddToTrotterInventory(itemPile);
        if (inventoryItem == null)
        {
            if (mainInventoryDisplay != null)
            {
                inventoryItem = tryToAddToBackpack(itemPile);
            }
        }
        return inventoryItem;
    }

    private InventoryItem tryToAddToBackpack(ItemPile itemPile)
    {
        // With no backpack type set, nothing goes into the backpack even if a display exists.
        if (GameCommon.Instance.GameState.CurrentBackpackType == ItemId.None)
        {
            return null;
        }

        InventoryItem inventoryItem = itemPile.getInventoryItem();
        if (mainInventoryDisplay.TargetInventory.AddItem(inventoryItem, itemPile.amount))
        {
            return inventoryItem;
        }
        return null;
    }

    private InventoryItem tryToAddToTrotterInventory(ItemPile itemPile)
    {

        InventoryItem inventoryItem = itemPile.getInventoryItem();
        if (trotterInventoryDisplay.TargetInventory.AddItem(inventoryItem, itemPile.amount))
        {
            return inventoryItem;
        }

        return null;
    }

    /// <summary>
    /// Draws only from the first slot holding the item, trotter slots before backpack. For example,
    /// slots holding 2 and 3 cannot give 4 at once although 5 are held: false is returned and
    /// nothing is removed.
    /// </summary>
    internal bool removeItemFromInventory(ItemId itemId, int amount = 1)
    {
        List<InventorySlotOwn> heldSlots = getAllItemSlotsOfType(itemId);
        InventorySlotOwn inventorySlot = heldSlots.Count > 0 ? heldSlots[0] : null;
        if (inventorySlot != null && inventorySlot.CurrentItem.Quantity >= amount)
        {
            if (inventorySlot.ParentInventoryDisplay.TargetInventory.RemoveItem(inventorySlot.Index, amount))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Collects every trotter slot and then every backpack slot holding at least one of the item,
    /// in slot order.
    /// </summary>
    internal List<InventorySlotOwn> getAllItemSlotsOfType(ItemId itemId)
    {
        List<InventorySlotOwn> allSlots = new List<InventorySlotOwn>();

        List<InventorySlot> itemSlots = new List<InventorySlot>();
        itemSlots.AddRange(trotterInventoryDisplay.SlotContainer);

        if (mainInventoryDisplay != null)
        {
            itemSlots.AddRange(mainInventoryDisplay.SlotContainer);
        }

        foreach (InventorySlotOwn ios in itemSlots)
        {
            InventoryItem ii = ios.CurrentItem;
            if (ii != null && ii.ItemID.Equals(itemId.ToString()) && ii.Quantity > 0)
            {
                allSlots.Add(ios);
            }
        }
        return allSlots;
    }

    public void enableAllSelectables(bool shouldBeEnabled)
    {
        // true includes inactive children, so hidden panels are switched as well.
        IOwnInventorySelectable[] selectables = GetComponentsInChildren<IOwnInventorySelectable>(true);
        foreach (IOwnInventorySelectable selectable in selectables)
        {
            selectable.getSelectable().interactable = shouldBeEnabled;
        }
    }

    /// <summary>
    /// Every selectable whose type is not listed is disabled rather than left as it was; an empty
    /// list disables all.
    /// </summary>
    public void enableSelectables(List<OwnInventorySelectableType> types)
    {
        IOwnInventorySelectable[] selectables = GetComponentsInChildren<IOwnInventorySelectable>(true);
        foreach (IOwnInventorySelectable selectable in selectables)
        {
            bool shouldBeEnabled = types.Contains(selectable.getOwnInventorySelectableType());
            selectable.getSelectable().interactable = shouldBeEnabled;
        }
    }

    private void populateinventoryVariants()
    {

        // Add throws ArgumentException when two variants share a backpackItem.
        foreach (MainInventoryDisplayObject mainInventoryDisplayObject in GetComponentsInChildren<MainInventoryDisplayObject>())
        {
            inventoryVariants.Add(mainInventoryDisplayObject.backpackItem, mainInventoryDisplayObject);
        }
    }

    /// <summary>
    /// Sums quantities over every matching slot; slots holding 3 and 2 give 5.
    /// </summary>
    internal int getNbrOfTotalItemsInInventory(ItemId itemId)
    {
        int count = 0;
        List<InventorySlotOwn> slots = getAllItemSlotsOfType(itemId);
        foreach (InventorySlotOwn cur in slots)
        {
            count += cur.CurrentItem.Quantity;
        }
        return count;
    }



    /// <summary>
    /// Tries the trotter first and the backpack only if that fails; stats are refreshed whether or
    /// not an item was used.
    /// </summary>
    public bool useItemFromInventory(string itemID)
    {
        bool itemUsed = false;

        itemUsed = trotterInventoryDisplay.TargetInventory.UseItem(itemID);
        if (!itemUsed)
        {
            if (mainInventoryDisplay != null)
            {
                itemUsed = mainInventoryDisplay.TargetInventory.UseItem(itemID);
            }
        }

        Events.instance.Call(new UpdateEquipmentStatsEvent());

        return itemUsed;
    }

    public InventoryWeaponOwn getCurrentlyEquippedItem()
    {
        return equippedSlot.CurrentlyEquippedItem;
    }

    /// <summary>
    /// Turns a saved reference into the item in that slot. The index must lie within the named
    /// inventory's slot count, a Backpack reference needs a backpack display, and the explicit cast
    /// throws when the slot holds an item that is not an InventoryWeaponOwn; an empty slot gives
    /// null.
    /// </summary>
    public InventoryWeaponOwn getEquippedItemFromItemSlotReference(ItemSlotReference itemSlotReference)
    {
        if (itemSlotReference == null)
        {
            return null;
        }
        if (itemSlotReference.InventoryId == InventoryId.Trotter)
        {
            return (InventoryWeaponOwn)trotterInventoryDisplay.SlotContainer[itemSlotReference.Index].CurrentItem;
        }
        else if (itemSlotReference.InventoryId == InventoryId.Backpack)
        {
            return (InventoryWeaponOwn)mainInventoryDisplay.SlotContainer[itemSlotReference.Index].CurrentItem;
        }
        return null;
    }

    internal void dropBackpack()
    {
        getCurrentMainInventoryDisplayObject().dropBackpackItem();
    }

    public int getSavedAmmoOnEquipedWeapon()
    {
        InventoryWeaponOwn iwo = getCurrentlyEquippedItem();
        // -1 stands for no equipped weapon.
        return iwo != null ? iwo.NbrOfAmmoInGun : -1;
    }

    /// <summary>
    /// Searches from the current slot's own index to the end of the same display and selects the
    /// first filled slot; if none is found the selection stays. CurrentSlot must not be null.
    /// </summary>
    public void selectNextItem()
    {
        for (int i = CurrentSlot.Index; i < CurrentSlot.ParentInventoryDisplay.SlotContainer.Count; i++)
        {
            if (CurrentSlot.ParentInventoryDisplay.SlotContainer[i].CurrentItem != null)
            {
                setSlotAsSelected(CurrentSlot.ParentInventoryDisplay.SlotContainer[i]);
                return;
            }
        }
    }

    /// <summary>
    /// Records where the equipped item sits by finding the slot holding that same object, trotter
    /// before backpack. With nothing equipped the reference is cleared; if the item is in neither
    /// inventory the previous reference is left unchanged.
    /// </summary>
    private void updateSavedItemSlotReference()
    {
        if (equippedSlot.CurrentlyEquippedItem == null)
        {
            GameCommon.Instance.GameState.CurrentlyEquippedSlotReference = null;


            return;
        }

        List<InventorySlot> allSlots = new List<InventorySlot>();
        allSlots.AddRange(trotterInventoryDisplay.SlotContainer);
        if (mainInventoryDisplay != null)
        {
            allSlots.AddRange(mainInventoryDisplay.SlotContainer);
        }

        foreach (InventorySlot slot in allSlots)
        {
            if (slot.CurrentItem != null && slot.CurrentItem == equippedSlot.CurrentlyEquippedItem)
            {
                GameCommon.Instance.GameState.CurrentlyEquippedSlotReference = getItemSlotReferenceFromSlot(slot);
                return;
            }
        }
    }



    /// <summary>
    /// The slot the saved reference names is equipped again when it still holds a weapon.
    /// </summary>
    private void updateEquippedItemFromSavedReference()
    {
        ItemSlotReference reference = GameCommon.Instance.GameState.CurrentlyEquippedSlotReference;
        // Also covers a null reference, for which getEquippedItemFromItemSlotReference returns
        // null.
        if (getEquippedItemFromItemSlotReference(reference) != null)
        {
            equipSlot((reference.InventoryId == InventoryId.Trotter ? trotterInventoryDisplay : mainInventoryDisplay).SlotContainer[reference.Index]);
        }
    }
}
