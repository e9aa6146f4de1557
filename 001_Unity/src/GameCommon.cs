/*
 * Scene-wide service object reached through a lazily found static Instance. Awake sets vsync from
 * the settings, picks JSON for MoreMountains saves and sets up every hot spot in the scene. Start
 * fades the screen in after a short delay. It lazily creates the player and pause input action
 * sets and swaps between them while inputs are paused. It also raycasts the mouse for hot spots
 * and turns a TopDownEngine player death into a request for the PlayerDead main state.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using ZenbeNia.StageUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

public class GameCommon : MonoBehaviour, MMEventListener<TopDownEngineEvent>
{

    private PlayerInputActions playerInputActions;
    private PauseInputActions pauseInputActions;
    /// <summary>
    /// Snapshot of each player action map's enabled flag, taken when inputs pause; while it has
    /// entries, inputs count as paused.
    /// </summary>
    private Dictionary<InputActionMap, bool> actionMapStates = new Dictionary<InputActionMap, bool>();

    public GameState GameState { get => MMSingleton<GameStateHandler>.Instance.GameState; set => MMSingleton<GameStateHandler>.Instance.GameState = value; }

    public const string PLAYER_ID = "Player1";
    private static GameCommon myInstance;
    private InventoryManagerOwn inventoryManager;
    public static GameCommon Instance
    {
        get
        {
            if (myInstance == null)
            {
                // Found on first access and cached; stays null if the scene has no GameCommon.
                myInstance = FindFirstObjectByType<GameCommon>();
            }
            return myInstance;
        }

    }
    private PlayerCharacterOwn playerCharacter;
    private InGameInfoScreenHandler inGameInfoScreenHandler;

    protected void Awake()
    {
        updateVsync();

        MMSaveLoadManager.SaveLoadMethod = new MMSaveLoadManagerMethodJson();
        initAllHotSpotsOnScene();

        SceneManager.sceneUnloaded += OnSceneUnloaded;
    }

    private void initAllHotSpotsOnScene()
    {
        // Inactive hot spots are included, so hidden ones get their state set up too.
        HotSpot[] hotSpots = FindObjectsByType<HotSpot>(FindObjectsInactive.Include, FindObjectsSortMode.None);
        foreach (HotSpot hotSpot in hotSpots)
        {
            hotSpot.initHotSpotInAwake();
            hotSpot.initHotSpotState();

            hotSpot.updateDueToState();
        }
    }

    private void Start()
    {

        StartCoroutine(waitToFadeIn());
    }

    public void updateVsync()
    {


        QualitySettings.vSyncCount = GameSettings.instance.VsyncOn ? 1 : 0;

    }

    private System.Collections.IEnumerator waitToFadeIn()
    {
        // Real-time wait, so the 0.1 second delay still passes with a time scale of zero.
        yield return new WaitForSecondsRealtime(0.1f);

        FadeEvent e = new FadeEvent(FadeState.FadeIn, 0.5f);
        ZenbeNia.Events.instance.Call(e);
    }

    private void OnEnable()
    {
        this.MMEventStartListening<TopDownEngineEvent>();
    }

    private void OnDisable()
    {
        this.MMEventStopListening<TopDownEngineEvent>();
    }

    internal HotSpot getHotSpotFromMousePos()
    {
        Vector2 mousePos = UnityEngine.InputSystem.Mouse.current.position.ReadValue();

        RaycastHit hit;

        // Casts from the mouse position through the main camera for up to 100 units, against hot
        // spot layers only; null comes back on a miss or when the hit collider has no HotSpot.
        if (Physics.Raycast(MMSingleton<CameraManager>.Instance.MainCamera.ScreenPointToRay(mousePos), out hit, 100f, MMSingleton<LayerHandler>.Instance.HotSpotLayers))
        {


            return hit.collider.GetComponent<HotSpot>();

        }
        return null;
    }

    public PlayerInputActions PlayerInputActions
    {
        get
        {
            if (playerInputActions == null)
            {
                playerInputActions = new PlayerInputActions();
                // Created disabled, so no player input is read until something enables it.
                playerInputActions.Disable();
            }
            return playerInputActions;
        }
    }

    public PauseInputActions PauseInputActions
    {
        get
        {
            if (pauseInputActions == null)
            {
                pauseInputActions = new PauseInputActions();
                pauseInputActions.Disable();
            }
            return pauseInputActions;
        }
    }


    public void pauseInputs(bool shouldBePaused)
    {

        // Pausing takes the snapshot, disables all player maps and enables the pause set; a repeat
        // pause while already paused changes nothing and keeps the first snapshot.
        if (actionMapStates.Count == 0 & shouldBePaused)
        {

            foreach (InputActionMap actionMap in PlayerInputActions.asset.actionMaps)
            {
                actionMapStates.Add(actionMap, actionMap.enabled);
            }

            PlayerInputActions.Disable();
            PauseInputActions.Enable();
            PauseInputActions.DuringPause.Enable();


        }
        else if (actionMapStates.Count > 0 && !shouldBePaused)
        {
            PauseInputActions.Disable();

            foreach (InputActionMap actionMap in PlayerInputActions.asset.actionMaps)
            {
                // Only maps that were enabled at pause time come back. Example: with two of three
                // maps enabled when paused, unpausing enables those two and leaves the third off.
                if (actionMapStates[actionMap])
                {
                    actionMap.Enable();
                }
            }
            // Clearing the snapshot marks inputs as unpaused and lets the next pause record fresh
            // flags.
            actionMapStates.Clear();
        }
    }


    public virtual void OnMMEvent(TopDownEngineEvent engineEvent)
    {
        // Other TopDownEngine event types are ignored.
        if (engineEvent.EventType == TopDownEngineEventTypes.PlayerDeath)
        {
            Events.instance.Call(new ChangeMainStateEvent(MainStateId.PlayerDead));
        }

    }


    public InventoryManagerOwn InventoryManager
    {
        get
        {
            if (inventoryManager == null)
            {

                inventoryManager = FindFirstObjectByType<InventoryManagerOwn>();
            }

            return inventoryManager;

        }

    }
    public PlayerCharacterOwn PlayerCharacter
    {
        get
        {
            if (playerCharacter == null)
            {

                // Casts the first player registered with the LevelManager; a player of another
                // type makes the cast throw.
                playerCharacter = (PlayerCharacterOwn)MMSingleton<LevelManager>.Instance.Players[0];
            }

            return playerCharacter;

        }

    }

    public InGameInfoScreenHandler InGameInfoScreenHandler
    {
        get
        {
            if (inGameInfoScreenHandler == null)
            {

                inGameInfoScreenHandler = FindFirstObjectByType<InGameInfoScreenHandler>();
            }

            return inGameInfoScreenHandler;

        }

    }

    private void OnSceneUnloaded(Scene current)
    {

    }
}
