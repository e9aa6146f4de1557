/*
 * Game manager subclass that handles pausing through Events. A PauseEvent is acted on only when no
 * pause is active: it shows the requested stage UI with the pause menu cursor and pauses inputs.
 * It can also stop the player and trigger a TopDownEngine PauseNoMenu. An UnPauseEvent triggers
 * UnPause, resets the cursor, restores inputs and clears the active pause.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using ZenbeNia.StageUI;
using UnityEngine.SceneManagement;

public class GameManagerOwn : GameManager
{
    private PauseEvent currentPauseEvent;

    protected override void Awake()
    {
        base.Awake();
        SceneManager.sceneUnloaded += OnSceneUnloaded;
    }

    private void OnSceneUnloaded(Scene scene)
    {
        Events.instance.Call(new SetSpecificCursorEvent(CursorId.None));
        currentPauseEvent = null;
        // Clearing removes every listener, so the two pause handlers are registered again right
        // after it; the stored pause is dropped first, so the next scene can pause.
        Events.Clear();
        Events.instance.AddListener<PauseEvent>(OnPauseEvent);
        Events.instance.AddListener<UnPauseEvent>(OnUnPauseEvent);
    }

    private void OnPauseEvent(PauseEvent e)
    {
        // Further pause requests while one is active are ignored rather than stacked.
        if (currentPauseEvent == null)
        {
            currentPauseEvent = e;
            Events.instance.Call(new SetSpecificCursorEvent(CursorId.MouseKeyboard_PauseMenu));
            Events.instance.Call(new ShowStageUIEvent(e.StageUIToShow, true));
            GameCommon.Instance.pauseInputs(true);
            if (e.ShouldStopPlayer)

            {
                GameCommon.Instance.PlayerCharacter.stopPlayer();
            }

            if (e.UseTimeScale)
            {
                TopDownEngineEvent.Trigger(TopDownEngineEventTypes.PauseNoMenu, null);
            }
        }
    }

    private void OnUnPauseEvent(UnPauseEvent e)
    {
        TopDownEngineEvent.Trigger(TopDownEngineEventTypes.UnPause, null);
        Events.instance.Call(new SetSpecificCursorEvent(CursorId.None));
        GameCommon.Instance.pauseInputs(false);
        currentPauseEvent = null;
    }


    protected override void OnEnable()
    {
        base.OnEnable();

        Events.instance.AddListener<PauseEvent>(OnPauseEvent);
        Events.instance.AddListener<UnPauseEvent>(OnUnPauseEvent);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        Events.instance.RemoveListener<PauseEvent>(OnPauseEvent);
        Events.instance.RemoveListener<UnPauseEvent>(OnUnPauseEvent);
    }
}
