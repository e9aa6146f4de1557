/*
 * On damage, raises SpawnItemsEvent with the configured loot list and this object's current
 * position.
 */
using System.Collections.Generic;
using MoreMountains.InventoryEngine;
using UnityEngine;
using ZenbeNia;

public class ReactActionSpawnItems : AbstractReactAction {

    public List<InventoryItem> lootItems;
    
    public override void ReactOnDamage(DamageData damageData) {
        Events.instance.Call(new SpawnItemsEvent(lootItems, transform.position));
    }
}
