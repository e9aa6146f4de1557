/*
 * Event with no data; LootViewHandler raises it when the last visible loot slot is taken.
 */
using ZenbeNia;

public class CloseLootViewEvent: GameEvent
{
    public CloseLootViewEvent() : base()
    {
    }
}
