/*
 * Asks to enter StartsToMoveObject, carrying the hot spot that is to be moved.
 */
using ZenbeNia;

public class RequestChangeToStartsToMoveObjectState : RequestStateChange<MainStateId>
{
    private readonly HotSpot hotSpotToMove;
    public RequestChangeToStartsToMoveObjectState(HotSpot hotSpotToMove) : base(MainStateId.StartsToMoveObject, false)
    {
        this.hotSpotToMove = hotSpotToMove;
    }
    public HotSpot HotSpotToMove
    {
        get { return hotSpotToMove; }
    }
}
