/*
 * Event carrying one HotSpotUseActionType, fixed at construction and exposed read-only.
 */
using ZenbeNia;

public class ActivateActionEvent: GameEvent
{
    private readonly HotSpotUseActionType multipleActionType;

    
    public ActivateActionEvent(HotSpotUseActionType multipleActionType)
    {
        this.multipleActionType = multipleActionType;
    }

    public HotSpotUseActionType MultipleActionType => multipleActionType;
}
