/*
 * Asks LootViewHandler to show or hide its loot window; the container supplies the title, the
 * piles and the screen position.
 */
using ZenbeNia;
using UnityEngine;

public class ShowLootViewEvent: GameEvent
{
    private bool shouldShow;
    private LootHotSpot containerHotSpot;

    
    /// <summary>
    /// Leaves ContainerHotSpot null, which suits hiding, since the display reads the container only
    /// when ShouldShow is true.
    /// </summary>
    public ShowLootViewEvent(bool shouldShow)
    {
        this.shouldShow = shouldShow;
    }

    public ShowLootViewEvent(bool shouldShow, LootHotSpot containerHotSpot)
    {
        this.shouldShow = shouldShow;
        this.containerHotSpot = containerHotSpot;
    }

    public bool ShouldShow
    {
        get => shouldShow;
        set => shouldShow = value;
    }

    public LootHotSpot ContainerHotSpot
    {
        get => containerHotSpot;
        set => containerHotSpot = value;
    }
}
