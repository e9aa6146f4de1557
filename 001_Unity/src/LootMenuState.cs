/*
 * Runs the loot view for the hotspot carried by a RequestChangeToLootMenuStateEvent. Entry closes
 * any single-action menu, stops the player, enables the LootView input map and opens the view,
 * either at once or after the hotspot's wait time. Input callbacks and the CloseLootViewEvent
 * listener are hooked in OnEnable and OnDisable, not on entry and exit. The input callbacks still
 * fire only while the map is enabled, but the event listener stays active whenever the component
 * is enabled. Closing moves an opened hotspot to closing and requests Playing, and exit hides the
 * view.
 */
using ZenbeNia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using System.Collections;

public class LootMenuState : AbstractMainState
{
    public override MainStateId GetMyState()
    {
        return MainStateId.LootMenu;
    }

    public override void EnterState()
    {
        base.EnterState();
        Debug.Log("LootMenuGameState - Enter");

        //make sure one action menu is closed (eg when switching form open door action to open loot box via eg pick lock)
        Events.instance.Call(new ShowSingleActionMenuEvent(null));

        stopPlayer();

        InputActions.LootView.Enable();

        //start wait time before opening up menu
        if(MyEvent.LootHotSpot.WaitTimeBeforeOpenLootMenu > 0)
        {
            // A positive wait time in seconds delays opening by a coroutine; zero or less opens at
            // once.
            StartCoroutine(waitBeforeOpeningLootMenu(MyEvent.LootHotSpot.WaitTimeBeforeOpenLootMenu));
        }
        //open up loot menu
        else
        {
            openLootMenu();
        }
    }

    private IEnumerator waitBeforeOpeningLootMenu(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        openLootMenu();
    }

    private void openLootMenu()
    {
        Events.instance.Call(new ShowLootViewEvent(true, MyEvent.LootHotSpot));
    }

    private void closeLootView()
    {
        //close the loot hotspot properly (if loot menu is called from hotspot)
        if (MyEvent.LootHotSpot.getCurrentState() == HotSpotStateId.IsOpening)
        {
            //wait until fully opened to close again to avoid state bugs
            return;
        }
        // Hotspots in any other state skip the state change but still return the game to Playing;
        // a close requested while opening is simply dropped.
        if (MyEvent.LootHotSpot.getCurrentState() == HotSpotStateId.Opened)
        {
            MyEvent.LootHotSpot.ChangeState(HotSpotStateId.IsClosing);
        }

        Events.instance.Call(new ChangeMainStateEvent(MainStateId.Playing));
    }

    public override void ExitState()
    {
        base.ExitState();
        InputActions.LootView.Disable();

        Debug.Log("LootMenuGameState - Exit");
        // Hides the view even if it was never shown because exit came during the wait.
        Events.instance.Call(new ShowLootViewEvent(false));
    }

    /// <summary>
    /// The stored request is cast on every access, so entering with another request type throws
    /// InvalidCastException.
    /// </summary>
    private RequestChangeToLootMenuStateEvent MyEvent { get { return (RequestChangeToLootMenuStateEvent)request; } }

    private void OnCloseLootViewEvent(CloseLootViewEvent e)
    {
        closeLootView();
    }

    private void OnInventoryNavigate(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        // Navigation is forwarded with MenuId.LootMenu so that only the loot menu reacts.
        Events.instance.Call(new NavigateItemsEvent(MenuId.LootMenu, context.action.ReadValue<Vector2>()));
    }

    private void OnTakeCurrentSelected(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        Events.instance.Call(new TakeSelectedLootItemEvent());
    }

    private void OnCloseLootView(UnityEngine.InputSystem.InputAction.CallbackContext context)
    {
        closeLootView();
    }

    private void OnEnable()
    {
        Events.instance.AddListener<CloseLootViewEvent>(OnCloseLootViewEvent);

        InputActions.LootView.Navigate.started += OnInventoryNavigate;
        InputActions.LootView.TakeSelected.started += OnTakeCurrentSelected;
        InputActions.LootView.CloseLootView.started += OnCloseLootView;
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<CloseLootViewEvent>(OnCloseLootViewEvent);

        InputActions.LootView.Navigate.started -= OnInventoryNavigate;
        InputActions.LootView.TakeSelected.started -= OnTakeCurrentSelected;
        InputActions.LootView.CloseLootView.started -= OnCloseLootView;
    }
}
