/*
 * Singleton that shows the action menu for one hotspot. A ShowMultipleActionMenuEvent with
 * ShouldShow builds one toggle item per use action of the hotspot, selects the first and plays the
 * show feedback; one without ShouldShow plays the hide feedback and deactivates the panel once
 * that finishes. While the menu is shown, LateUpdate keeps the panel above the hotspot's screen
 * position. NavigateItemsEvent moves the toggle selection in a direction, and ActivateActionEvent
 * runs the selected item's action and refreshes that item. The three listeners exist only while
 * the component is enabled, and the stored show event is the state the other handlers check.
 */
using System.Collections.Generic;
using System.Linq;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using ZenbeNia;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MultipleActionMenuHandler : MMSingleton<MultipleActionMenuHandler>
{
    [SerializeField] private Transform menuItemParent;
    [SerializeField] private TMP_Text hotSpotNameText;
    [SerializeField] private MMF_Player showMenuPlayer;
    [SerializeField] private MMF_Player hideMenuPlayer;
    [SerializeField] private MMF_Player navigatePlayer;
    
    private CanvasGroup canvasGroup;
    private ToggleGroup toggleGroup;
    /// <summary>
    /// Last show event received. It is null after a hide, so isShowingView and LateUpdate treat it
    /// as the menu-open flag.
    /// </summary>
    private ShowMultipleActionMenuEvent currentShowMultipleActionMenuEvent;
    private RectTransform canvasRectTransform;
    private Canvas myCanvas;
    private Camera uiCamera;
    private RectTransform objectToShow;
    
    /// <summary>
    /// Caches components found around this object, starts with the panel inactive and destroys any
    /// items already under menuItemParent. A CanvasGroup and a Canvas must be found, or the
    /// RectTransform lookups below throw.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        canvasGroup = GetComponentInChildren<CanvasGroup>();
        toggleGroup = GetComponentInChildren<ToggleGroup>();
        myCanvas = GetComponentInParent<Canvas>();
        uiCamera = GetComponentInParent<Camera>();
        
        canvasRectTransform = myCanvas.GetComponent<RectTransform>();
        objectToShow = canvasGroup.GetComponent<RectTransform>();
        canvasGroup.gameObject.SetActive(false);

        clearAllMenuItems();
    }
    
    /// <summary>
    /// Expects a toggle to be on. With none, CurrentToggle is null and this throws.
    /// </summary>
    public MultipleActionMenuItem CurrentMultipleActionMenuItem => CurrentToggle.GetComponent<MultipleActionMenuItem>();
    /// <summary>
    /// First toggle that is on in the group, or null when none is.
    /// </summary>
    private Toggle CurrentToggle => toggleGroup.ActiveToggles().FirstOrDefault();

    /// <summary>
    /// Runs after Update so the panel follows the hotspot's position for this frame. It converts
    /// world to screen through the main camera, then screen to the canvas's local space through
    /// uiCamera.
    /// </summary>
    private void LateUpdate()
    {
        if (isShowingView())
        {
            Vector2 viewportPoint =
                RectTransformUtility.WorldToScreenPoint(Camera.main,
                    currentShowMultipleActionMenuEvent.MultipleActionHotSpot.transform.position);

            RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRectTransform, viewportPoint,
                uiCamera, out Vector2 myScreenPosition);
            myScreenPosition.y += 60; // Offset the menu to be above the object
            objectToShow.localPosition = myScreenPosition;
        }
    }
    
    /// <summary>
    /// Stores the event first so createAllMenuItems can read its hotspot. Opening stops and resets
    /// a running hide feedback before the show feedback plays, and closing does the reverse, so a
    /// half-played animation doesn't overlap the new one.
    /// </summary>
    private void OnShowMultipleActionMenuEvent(ShowMultipleActionMenuEvent e)
    {
        currentShowMultipleActionMenuEvent = e;

        if (e.ShouldShow)
        {
            createAllMenuItems();
            canvasGroup.gameObject.SetActive(true);
            hotSpotNameText.text = e.MultipleActionHotSpot.getHotSpotName();
            
            hideMenuPlayer.StopFeedbacks();
            hideMenuPlayer.RestoreInitialValues();
            showMenuPlayer.PlayFeedbacks();
        }
        else
        {
            showMenuPlayer.StopFeedbacks();
            showMenuPlayer.RestoreInitialValues();
            // The panel is deactivated only when the hide feedback completes, so it stays visible
            // while it animates out.
            hideMenuPlayer.Events.OnComplete.AddListener(OnHideDone);
            hideMenuPlayer.PlayFeedbacks();
            // Cleared once the hide has started, so LateUpdate and navigation treat the menu as
            // closed.
            currentShowMultipleActionMenuEvent = null;
        }
    }

    private void OnHideDone()
    {
        canvasGroup.gameObject.SetActive(false);
    }

    /// <summary>
    /// Rebuilds from scratch for the current event's hotspot, so currentShowMultipleActionMenuEvent
    /// must already be set.
    /// </summary>
    private void createAllMenuItems()
    {
        clearAllMenuItems();
        createMenuItems(currentShowMultipleActionMenuEvent.MultipleActionHotSpot);
    }

    /// <summary>
    /// Each use action gets a fresh prefab from ResourceHandler chosen by its use type. The prefab
    /// is parented under menuItemParent with zeroed position and unit scale, joined to the shared
    /// ToggleGroup and bound to the action. The item component may sit on a child of the prefab
    /// root.
    /// </summary>
    private void createMenuItems(HotSpot multipleActionHotSpot)
    {
        List<MultipleActionMenuItem> multipleActionMenuItems = new List<MultipleActionMenuItem>();
        foreach (var hotSpotUseAction in multipleActionHotSpot.UseActions)
        {
            GameObject newMenuItem = ResourceHandler.Instance.getNewMultipleActionMenuItemObject(hotSpotUseAction.getHotSpotUseType());
            MultipleActionMenuItem multipleActionMenuItem = newMenuItem.GetComponentInChildren<MultipleActionMenuItem>();
            newMenuItem.transform.SetParent(menuItemParent);
            newMenuItem.transform.localPosition = Vector3.zero;
            newMenuItem.transform.localScale = Vector3.one;
            newMenuItem.gameObject.SetActive(true);
            multipleActionMenuItem.group = toggleGroup;
            multipleActionMenuItem.initWithUseAction(hotSpotUseAction);
            multipleActionMenuItems.Add(multipleActionMenuItem);
        }

        // Only the first item is turned on, and only after all items exist. For example, three
        // actions give on/off/off, while an empty UseActions list leaves no toggle on.
        for (int i = 0; i < multipleActionMenuItems.Count; i++)
        {
            multipleActionMenuItems[i].setSelected(i == 0);
        }
    }

    private bool isShowingView()
    {
        return currentShowMultipleActionMenuEvent != null && currentShowMultipleActionMenuEvent.ShouldShow;
    }

    /// <summary>
    /// Unity defers Destroy to the end of the frame, so old children still exist while new ones are
    /// added in the same call.
    /// </summary>
    private void clearAllMenuItems()
    {
        foreach (Transform child in menuItemParent)
        {
            Destroy(child.gameObject);
        }
    }

    /// <summary>
    /// Reacts only to navigation aimed at this menu while it is open. The navigate feedback plays
    /// only when the selection actually changed.
    /// </summary>
    private void OnNavigateItemsEvent(NavigateItemsEvent e)
    {
        if (e.MenuId == MenuId.MultipleActionMenu && isShowingView())
        {
            var selectedToggle = CurrentToggle;
            moveSelectedInDir(e.Dir);
            if (CurrentToggle != selectedToggle)
            {
                navigatePlayer.PlayFeedbacks();
            }
        }
    }

    /// <summary>
    /// Takes the selectable that SelectableUtil finds from the current toggle in dir, but only if
    /// it is active and carries a menu item. It then turns that toggle on, which makes the group
    /// turn the previous one off, and plays its toggle feedback. Returns whether the selection
    /// moved.
    /// </summary>
    private bool moveSelectedInDir(Vector2 dir)
    {
        Selectable selectable = SelectableUtil.findSelectableInExplicitDir(CurrentToggle, dir);
        if (selectable
            && selectable.gameObject.activeInHierarchy
            && selectable.GetComponent<MultipleActionMenuItem>() != null)
        {
            selectable.GetComponent<Toggle>().isOn = true;
            // At this point CurrentMultipleActionMenuItem refers to the newly selected item.
            CurrentMultipleActionMenuItem.handleOnToggle();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Item feedback plays only when performAction reports success. The refresh is skipped if the
    /// menu is no longer showing afterwards.
    /// </summary>
    private void OnActivateActionEvent(ActivateActionEvent e)
    {
        Debug.Log("ActivateActionEvent: " + e.MultipleActionType);
        if (CurrentMultipleActionMenuItem.BaseAction.performAction(e.MultipleActionType))
        {
            CurrentMultipleActionMenuItem.handleOnAction(e.MultipleActionType);
        }

        if (isShowingView())
        {
            CurrentMultipleActionMenuItem.updateDueToState();
        }
    }

    
    /// <summary>
    /// Listeners follow enable and disable, so a disabled handler receives no menu events.
    /// </summary>
    private void OnEnable()
    {
        Events.instance.AddListener<ShowMultipleActionMenuEvent>(OnShowMultipleActionMenuEvent);
        Events.instance.AddListener<NavigateItemsEvent>(OnNavigateItemsEvent);
        Events.instance.AddListener<ActivateActionEvent>(OnActivateActionEvent);
    }
    
    private void OnDisable()
    {
        Events.instance.RemoveListener<ShowMultipleActionMenuEvent>(OnShowMultipleActionMenuEvent);
        Events.instance.RemoveListener<NavigateItemsEvent>(OnNavigateItemsEvent);
        Events.instance.RemoveListener<ActivateActionEvent>(OnActivateActionEvent);
    }
}
