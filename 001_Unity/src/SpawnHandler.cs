/*
 * Spawns world objects for the items in each SpawnItemsEvent received while enabled. Each object
 * is placed at the event's position, shrunk to zero, given a randomized push and spin if it has a
 * Rigidbody, then tweened back to its original scale over 0.2 s.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using System;
using UnityEngine;

public class SpawnHandler : MonoBehaviour
{
    void OnSpawnItemsEvent(SpawnItemsEvent e)
    {
        foreach(var item in e.InventoryItems)
        {
            spawnOneItem(item, e);
        }
    }

    private void spawnOneItem(InventoryItem item, SpawnItemsEvent spawnEvent)
    {
        // Maps the item's id by name, so Enum.Parse throws if the name matches no ItemId member.
        ItemId itemId = Enum.Parse<ItemId>(item.ItemID.ToString());
        Component obj = MMSingleton<ItemManager>.Instance.getNewItemObject(itemId, item.Quantity);

        // Saved before zeroing so the tween restores the object's own scale.
        Vector3 itemScale = obj.transform.localScale;
        obj.transform.position = spawnEvent.SpawnPosition;
        obj.transform.localScale = Vector3.zero;
        Rigidbody itemRB = obj.GetComponentInChildren<Rigidbody>();
        // Objects without a Rigidbody just appear and scale up in place.
        if (itemRB != null)
        {
            Vector3 force = spawnEvent.SpawnForce;
            // Each axis is drawn in [-r, r]; with the default event values, the final force is 5
            // to 15 up and -5 to 5 on each horizontal axis.
            Vector3 randomForce = new Vector3(UnityEngine.Random.Range(-spawnEvent.SpawnRandomForce.x, spawnEvent.SpawnRandomForce.x), UnityEngine.Random.Range(-spawnEvent.SpawnRandomForce.y, spawnEvent.SpawnRandomForce.y), UnityEngine.Random.Range(-spawnEvent.SpawnRandomForce.z, spawnEvent.SpawnRandomForce.z));
            force += randomForce;
            // The force is applied in the Rigidbody's local space, and VelocityChange ignores
            // mass, so the vector is a direct velocity change.
            itemRB.AddRelativeForce(force, ForceMode.VelocityChange);

            Vector3 torque = spawnEvent.SpawnTorque;
            Vector3 randomTorque = new Vector3(UnityEngine.Random.Range(-spawnEvent.SpawnRandomTorque.x, spawnEvent.SpawnRandomTorque.x), UnityEngine.Random.Range(-spawnEvent.SpawnRandomTorque.y, spawnEvent.SpawnRandomTorque.y), UnityEngine.Random.Range(-spawnEvent.SpawnRandomTorque.z, spawnEvent.SpawnRandomTorque.z));
            torque += randomTorque;
            itemRB.AddTorque(torque, ForceMode.VelocityChange);
        }
        LeanTween.scale(obj.gameObject, itemScale, 0.2f);
    }

    void OnEnable()
    {
        Events.instance.AddListener<SpawnItemsEvent>(OnSpawnItemsEvent);
    }

    void OnDisable()
    {
        Events.instance.RemoveListener<SpawnItemsEvent>(OnSpawnItemsEvent);
    }
}
