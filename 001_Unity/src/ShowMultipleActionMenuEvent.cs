/// <summary>
/// Event asking the action menu to open for a hotspot or to close. The hotspot is only read when
/// ShouldShow is true, so a close event can omit it.
/// </summary>
public class ShowMultipleActionMenuEvent : ZenbeNia.GameEvent
{
    private bool shouldShow;
    private HotSpot multipleActionHotSpot;

    public ShowMultipleActionMenuEvent(bool shouldShow, HotSpot multipleActionHotSpot = null)
    {
        this.shouldShow = shouldShow;
        this.multipleActionHotSpot = multipleActionHotSpot;
    }

    public bool ShouldShow
    {
        get => shouldShow;
        set => shouldShow = value;
    }

    public HotSpot MultipleActionHotSpot
    {
        get => multipleActionHotSpot;
        set => multipleActionHotSpot = value;
    }
}
