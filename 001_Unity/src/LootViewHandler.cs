/*
 * World-anchored loot window that lists a container's item piles in a fixed set of slots and lets
 * the player move one selection and take piles. The last ShowLootViewEvent is the state every
 * handler reads, and its ShouldShow decides whether the view is active. Showing refills the slots
 * from the container's current piles. Taking a pile, either the selected one or a clicked one,
 * adds it to the inventory, hides its slot, informs the container and raises CloseLootViewEvent
 * once no slot is visible. Each LateUpdate keeps the panel over the container on screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;
using UnityEngine.UI;

public class LootViewHandler : MonoBehaviour
{
    /// <summary>
    /// Slots in hierarchy order from Awake; slot i shows the container's pile i.
    /// </summary>
    private List<LootViewItem> lootViewItems = new List<LootViewItem>();
    public RectTransform lootViewObject;

    [SerializeField] private MMF_Player showMenuPlayer;
    [SerializeField] private MMF_Player hideMenuPlayer;
    [SerializeField] private MMF_Player navigatePlayer;
    [SerializeField] private MMF_Player takeItemPlayer;
    [SerializeField] private MMF_Player cannotTakeItemPlayer;
    [SerializeField] private Text titleText;
    
    private RectTransform canvasRectTransform;
    private CanvasGroup _canvasGroup;
    /// <summary>
    /// Null before the first event; the view is active only while this is non-null with ShouldShow
    /// set.
    /// </summary>
    private ShowLootViewEvent currentShowUseMenuEvent;
    private Canvas myCanvas;
    private Camera uiCamera;
    private ToggleGroup toggleGroup;
    private LootViewItem currentLootViewItem;
    /// <summary>
    /// A container named Chest gives the title "- Chest -".
    /// </summary>
    private const string titleFormat = "- {0} -";


    void Awake()
    {
        _canvasGroup = GetComponentInChildren<CanvasGroup>();
        toggleGroup = GetComponentInChildren<ToggleGroup>();
        myCanvas = GetComponentInParent<Canvas>();
        uiCamera = GetComponentInParent<Camera>();
        canvasRectTransform = myCanvas.GetComponent<RectTransform>();
        lootViewItems.AddRange(_canvasGroup.GetComponentsInChildren<LootViewItem>());

        // Set the first item as the current item
        currentLootViewItem= lootViewItems.FirstOrDefault();
    }

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        currentShowUseMenuEvent = null;
        currentLootViewItem.setSelected(true);
        updateLootViewDueToState();
    }

    private void OnShowLootMenuEvent(ShowLootViewEvent e)
    {
        Debug.Log("OnShowLootMenuEvent");
        currentShowUseMenuEvent = e;
        if (e.ShouldShow)
        {
            // Stopping the hide player and restoring its initial values before playing the show
            // player cuts off a hide still in progress; the else branch does the same in reverse.
            titleText.text = String.Format(titleFormat,e.ContainerHotSpot.getHotSpotName());
            hideMenuPlayer.StopFeedbacks();
            hideMenuPlayer.RestoreInitialValues();
            showMenuPlayer.PlayFeedbacks();
        }
        else
        {
            showMenuPlayer.StopFeedbacks();
            showMenuPlayer.RestoreInitialValues();
            hideMenuPlayer.PlayFeedbacks();
        }
        // Showing refills the slots; hiding deactivates the canvas group at once.
        updateLootViewDueToState();
    }

    private bool isLootViewActive()
    {
        return currentShowUseMenuEvent != null && currentShowUseMenuEvent.ShouldShow;
    }

    private void updateLootViewDueToState()
    {
        bool isLootViewActive1 = isLootViewActive();
        
        _canvasGroup.gameObject.SetActive(isLootViewActive1);
        if (!isLootViewActive1)
        {
            return;
        }

        // Slot 0 always becomes current, and slot i is visible only when the container holds more
        // than i piles. With 3 piles and 5 slots, slots 0 to 2 show piles 0 to 2 and slots 3 and 4
        // are hidden. With no piles, slot 0 is still current but hidden.
        for (int i = 0; i < lootViewItems.Count; i++)
        {
            LootViewItem lootViewItem = lootViewItems[i];
            bool shouldSelect = i == 0;
            lootViewItem.setSelected(shouldSelect);
            if (shouldSelect)
            {
                currentLootViewItem = lootViewItem;
            }
            List<ItemPileInContainer> currentItems = currentShowUseMenuEvent.ContainerHotSpot.getCurrentItemPiles();
            if (currentItems.Count - 1 >= i)
            {
                lootViewItem.gameObject.SetActive(true);
                lootViewItem.updateInventoryItem(currentItems[i]);
            }
            else
            {
                lootViewItem.gameObject.SetActive(false);
            }
        }
    }

    void LateUpdate()
    {
        if (isLootViewActive())
        {
            // Projects the container's loot menu point through the main camera to screen space,
            // then into canvas-local space using uiCamera. The panel sits 60 canvas units above
            // that point.
            Vector2 offset = RectTransformUtility.WorldToScreenPoint(Camera.main, currentShowUseMenuEvent.ContainerHotSpot.getLootMenuPosition());
            // Convert the screen point to a position within the canvas
            RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRectTransform, offset,
                uiCamera, out var localPoint);

            localPoint.y += 60;

            lootViewObject.localPosition = localPoint;
        }
    }

    private void OnTakeSelectedLootItemEvent(TakeSelectedLootItemEvent e)
    {
        // A hidden slot shows no pile: it may still hold one already taken or one of another container.
        if (!currentLootViewItem.gameObject.activeInHierarchy) return;
        pickUpLootItem(currentLootViewItem);
        takeItemPlayer.PlayFeedbacks();
    }

    /// <summary>
    /// If the inventory refuses the pile, only the refusal feedback plays, and the slot and the
    /// container stay as they were. On success, the selection moves first if the taken slot is
    /// current, then the slot is hidden and the container drops the pile.
    /// </summary>
    private void pickUpLootItem(LootViewItem lootViewItemToPickup)
    {
        _ = MainStateHandler.instance.PlayerCharacter;
        ItemPileInContainer currentItemPile = lootViewItemToPickup.ItemPileInContainer;
        if (!GameCommon.Instance.InventoryManager.addItemToInventory(currentItemPile.itemPile))
        {
            cannotTakeItemPlayer?.PlayFeedbacks();
            return;
        }
        if (lootViewItemToPickup == currentLootViewItem)
        {
            activateNextLootItemAfterPickup();
        }
        lootViewItemToPickup.gameObject.SetActive(false);
        currentShowUseMenuEvent.ContainerHotSpot.itemPileIsTaken(currentItemPile);
        if (lootItemsEmpty())
        {
            Events.instance.Call(new CloseLootViewEvent()); 
        }
    }

    /// <summary>
    /// Prefers the visible neighbour to the right, then the one to the left.
    /// </summary>
    private void activateNextLootItemAfterPickup()
    {
        bool moved = moveSelectedInDir(Vector2.right);
        if (!moved)
        {
            moved = moveSelectedInDir(Vector2.left);
        }

        if (!moved)
        {
            // Otherwise the first other visible slot becomes current; when only the taken slot
            // remains it stays current, and the window closes once that slot is hidden.
            currentLootViewItem = lootViewItems.FirstOrDefault(t => t.gameObject.activeSelf && t != currentLootViewItem) ?? currentLootViewItem;
            currentLootViewItem.setSelected(true);
        }
    }

    /// <summary>
    /// Uses activeInHierarchy, so it also reports empty whenever the canvas group itself is
    /// inactive.
    /// </summary>
    private bool lootItemsEmpty()
    {
        foreach (LootViewItem t in lootViewItems)
        {
            if (t.gameObject.activeInHierarchy)
            {
                return false;
            }
        }
        return true;
    }

    private void OnTakeLootItemEvent(TakeLootItemEvent e)
    {
        // A clicked slot need not be current; the selection moves only when it is.
        pickUpLootItem(e.LootViewItem);
        takeItemPlayer.PlayFeedbacks();
    }

    private void OnNavigateLootItemsEvent(NavigateItemsEvent e)
    {
        // Ignores navigation meant for other menus or arriving while hidden. Feedback plays only
        // when the selection changed, so pressing against an edge is silent.
        if(e.MenuId == MenuId.LootMenu && isLootViewActive())
        {
            LootViewItem currentItemBefore = currentLootViewItem;
            moveSelectedInDir(e.Dir);
            if (currentLootViewItem != currentItemBefore)
            {
                navigatePlayer.PlayFeedbacks();
            }
        }
    }
    

    private bool moveSelectedInDir(Vector2 dir)
    {
        // Accepts the selectable SelectableUtil returns only if it exists, is active in the
        // hierarchy and carries a LootViewItem. It then moves the selection there and returns
        // true; otherwise the selection is unchanged and it returns false.
        Selectable selectableInDirectionAroundSource = SelectableUtil.findSelectableInExplicitDir(currentLootViewItem.MyToggle, dir);
        if (selectableInDirectionAroundSource && selectableInDirectionAroundSource.gameObject.activeInHierarchy)
        {
            var lootViewItem = selectableInDirectionAroundSource.GetComponent<LootViewItem>();
            if (lootViewItem != null)
            {
                currentLootViewItem.setSelected(false);
                lootViewItem.setSelected(true);
                currentLootViewItem = lootViewItem;
                return true;
            }
        }

        return false;
    }

    private void OnEnable()
    {
        // Events raised while this object is disabled are missed, including a ShowLootViewEvent.
        Events.instance.AddListener<ShowLootViewEvent>(OnShowLootMenuEvent);
        Events.instance.AddListener<TakeSelectedLootItemEvent>(OnTakeSelectedLootItemEvent);
        Events.instance.AddListener<TakeLootItemEvent>(OnTakeLootItemEvent);
        Events.instance.AddListener<NavigateItemsEvent>(OnNavigateLootItemsEvent);
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<ShowLootViewEvent>(OnShowLootMenuEvent);
        Events.instance.RemoveListener<TakeSelectedLootItemEvent>(OnTakeSelectedLootItemEvent);
        Events.instance.RemoveListener<TakeLootItemEvent>(OnTakeLootItemEvent);
        Events.instance.RemoveListener<NavigateItemsEvent>(OnNavigateLootItemsEvent);
    }
}
