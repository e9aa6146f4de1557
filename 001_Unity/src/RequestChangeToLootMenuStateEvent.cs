/*
 * Asks to enter LootMenu, holding the LootHotSpot given at construction and exposing it read-only;
 * CursorHandler shows the inventory cursor in that state.
 */
using ZenbeNia;
using UnityEngine;


public class RequestChangeToLootMenuStateEvent : RequestStateChange<MainStateId>
{
    private readonly LootHotSpot containerHotSpot;
    private readonly float waitBeforeOpen;

    public RequestChangeToLootMenuStateEvent(LootHotSpot containerHotSpot) : base(MainStateId.LootMenu, false)
    {
        this.containerHotSpot = containerHotSpot;
    }

    public LootHotSpot LootHotSpot
    {
        get
        {
            return this.containerHotSpot;
        }
    }

}
