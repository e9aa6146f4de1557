/*
 * Lets a world object be picked up and dropped. pickUpStarted plays the pickup feedback, switches
 * the item to Moving, turns on the collider collector and the outline, and wakes nearby
 * rigidbodies. dropObject switches the item back to Normal, turns the collector off and pushes the
 * body downward. The first collision afterwards with a layer-9 object plays the drop feedback
 * once. While the object is held, getCurrentCollisionsForWorldObject reports what it overlaps,
 * leaving out the HotSpot layer.
 */
using System.Collections.Generic;
using UnityEngine;
using ZenbeNia;

[RequireComponent(typeof(ColliderCollector))]
[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(HotSpot))]
public class MovableObject : MonoBehaviour
{
    public Vector3 holdRotation = Vector3.zero;
    public Vector3 holdPositionOffset = Vector3.zero;
    public float dropVelocity = 10f;

    private ColliderCollector colliderCollectorWhenPickedUp;
    private List<MeshRenderer> meshRenderers = new List<MeshRenderer>();
    private int hotSpotLayerId;
	private ItemObject itemObject;
    private HotSpot hotSpot;
    public HotSpot HotSpot => hotSpot;

    private bool shouldReactOnDrop;
    private Rigidbody rb;


    void Awake()
    {
		itemObject = GetComponent<ItemObject>();
		hotSpot = GetComponent<HotSpot>();
		colliderCollectorWhenPickedUp = GetComponent<ColliderCollector>();
        // The collector stays off until a pickup starts, so overlaps are gathered only while the
        // object is held.
        enableCollector(false);
        foreach (var meshRenderer in GetComponentsInChildren<MeshRenderer>(true))
        {
            meshRenderers.Add(meshRenderer);
        }
        hotSpotLayerId = LayerMask.NameToLayer("HotSpot");

        rb = GetComponent<Rigidbody>();
    }

    public void enableCollector(bool shouldBeEnabled)
	{
        if (colliderCollectorWhenPickedUp)
        {
            colliderCollectorWhenPickedUp.enabled = shouldBeEnabled;
        }
    }

    public void dropObject()
    {
        enableCollector(false);
        itemObject?.switchItemMode(ItemMode.Normal);
        shouldReactOnDrop = true;


        if (rb != null)
        {
            // VelocityChange ignores mass: a dropVelocity of 10 adds 10 units per second downward,
            // whatever the rigidbody weighs.
            rb.AddForce(dropVelocity * Vector3.down, ForceMode.VelocityChange);
            hotSpot?.onDropped();
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        // shouldReactOnDrop makes this run once per drop; later bounces are ignored until
        // dropObject sets it again.
        if (shouldReactOnDrop && collision.collider.gameObject.layer == 9)
        {
            shouldReactOnDrop = false;
            if (hotSpot != null)
            {
                hotSpot.getDropFeedback()?.PlayFeedbacks();
            }
        }
    }

    public List<Collider> getCurrentCollisionsForWorldObject()
    {
        if (colliderCollectorWhenPickedUp)
        {
            var passTest = colliderCollectorWhenPickedUp.CurrentColliderObjects;
            // RemoveAll edits the returned list in place; if that is the collector's own list, its
            // HotSpot entries are removed there as well.
            passTest.RemoveAll(col => col.gameObject.layer == hotSpotLayerId);
            return passTest;
        }
        return new List<Collider>();
    }

    internal void pickUpStarted()
    {
        hotSpot?.getPickupFeedback()?.PlayFeedbacks();
        itemObject?.switchItemMode(ItemMode.Moving);
        enableCollector(true);
        hotSpot?.showOutline(true);
        hotSpot?.onPickedUpStarted();
        // hotSpot is used here without the null checks above. RequireComponent keeps a HotSpot on
        // the object.
        Events.instance.Call(new WakeRigidbodiesAtPointEvent(hotSpot.getHotSpotCenter()));
	}

	internal void pickUpDone()
	{
	}
}
