/*
 * Events for pausing and unpausing. A pause names the stage UI to show and says whether to stop
 * the player and whether to use the time scale, and GameManagerOwn acts on these.
 */
using ZenbeNia;
using ZenbeNia.StageUI;

public class PauseEvent : GameEvent
{
    private StageUIType stageUIToShow;
    private bool shouldStopPlayer;
    private bool useTimeScale;

    public PauseEvent(StageUIType stageUIToShow, bool shouldStopPlayer, bool useTimeScale)
    {
        this.stageUIToShow = stageUIToShow;
        this.shouldStopPlayer = shouldStopPlayer;
        this.useTimeScale = useTimeScale;
    }
    public StageUIType StageUIToShow { get => stageUIToShow; set => stageUIToShow = value; }
    public bool ShouldStopPlayer { get => shouldStopPlayer; set => shouldStopPlayer = value; }
    public bool UseTimeScale { get => useTimeScale; set => useTimeScale = value; }
}
public class UnPauseEvent : GameEvent
{

}
