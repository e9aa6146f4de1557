/*
 * Carries the hot spot to name in the info square; null hides it.
 */
using ZenbeNia;

public class UpdateInfoSquareEvent: GameEvent
{
    private readonly HotSpot hotSpot;

    public UpdateInfoSquareEvent(HotSpot hotSpot)
    {
        this.hotSpot = hotSpot;
    }

    public HotSpot HotSpot => hotSpot;
}
