/*
 * Interact action that asks, through an event, for the configured loot items to spawn at this
 * object's position; nothing limits it to a single use.
 */
using MoreMountains.InventoryEngine;
using ZenbeNia;
using System.Collections.Generic;
using UnityEngine;

public class SpawnLootHotSpotAction : HotSpotInteractAction
{
    public List<InventoryItem> lootItems;

    protected override void Awake()
    {
        base.Awake();

    }

    public override void performAction()
    {
        base.performAction();

        Events.instance.Call(new SpawnItemsEvent(lootItems, transform.position));
    }
}
