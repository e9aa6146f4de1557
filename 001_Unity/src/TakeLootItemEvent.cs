/*
 * Names the clicked loot slot; LootViewItem raises it and LootViewHandler takes that slot's pile.
 */
using ZenbeNia;

public class TakeLootItemEvent: GameEvent
{
    private readonly LootViewItem lootViewItem;

    public TakeLootItemEvent(LootViewItem lootViewItem)
    {
        this.lootViewItem = lootViewItem;
    }

    public LootViewItem LootViewItem => lootViewItem;
}
