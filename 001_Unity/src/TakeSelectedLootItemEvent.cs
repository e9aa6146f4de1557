/*
 * Data-free request for LootViewHandler to take the pile in its current slot.
 */
using ZenbeNia;

public class TakeSelectedLootItemEvent: GameEvent
{
    public TakeSelectedLootItemEvent() : base()
    {
    }
}
