/*
 * State machine for the main game states, reached through a lazily found static instance. On Start
 * it adds its child state objects, starts in Playing and sets itself running. A
 * ChangeMainStateEvent becomes a state change request. When a demo menu exists and the
 * GameStateHandler flag still allows it, Start also raises a pause that shows that menu. Because
 * the flag is then cleared, this happens only once while the GameStateHandler lives.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;

using ZenbeNia;

using UnityEngine;

public class MainStateHandler : OwnStateMachine<MainStateId>
{
    private static MainStateHandler myInstance;
    /// <summary>
    /// Read from the LevelManager on every access, unlike the cached player in GameCommon.
    /// </summary>
    public PlayerCharacterOwn PlayerCharacter { get => (PlayerCharacterOwn)MMSingleton<LevelManager>.Instance.Players[0]; }
    #region Structure/GameLoop

    protected override void Start()
    {
        base.Start();
        addAllChildStateObjects();


        DemoMenuHandler demoLog = FindFirstObjectByType<DemoMenuHandler>(FindObjectsInactive.Include);

        if (demoLog != null && MMSingleton<GameStateHandler>.Instance.DemoScreenShouldBeVisible)
        {
            MMSingleton<GameStateHandler>.Instance.DemoScreenShouldBeVisible = false;
            initState(MainStateId.Playing);
            Events.instance.Call(new PauseEvent(StageUIType.DemoMenu, true, false));
        }
        else
        {
            if (demoLog != null)
            {
                demoLog.gameObject.SetActive(false);

            }

            initState(MainStateId.Playing);


        }
        setRunning(true);
    }

    #endregion
    #region region Events

    private void OnChangeMainStateEvent(ChangeMainStateEvent e)
    {
        RequestStateChange(e.Request);
    }

    protected virtual void OnEnable()
    {
        Events.instance.AddListener<ChangeMainStateEvent>(OnChangeMainStateEvent);
    }
    protected virtual void OnDisable()
    {
        Events.instance.RemoveListener<ChangeMainStateEvent>(OnChangeMainStateEvent);
    }

    public static MainStateHandler instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindFirstObjectByType<MainStateHandler>();
            }
            return myInstance;
        }
    }

    #endregion



}
