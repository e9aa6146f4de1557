/*
 * Container whose contents live in the game state, keyed by HotSpotId. Start indexes the child
 * PositionObjects by id and spawns an item object for each stored pile, at the slot matching its
 * order (1, 2, and so on). Interacting opens the loot menu, first switching a Closed container to
 * IsOpening. itemPileIsTaken removes a pile from the game state and its item object from the
 * scene. With shouldDisableWhenEmpty, the hot spot is enabled only while piles remain, and a
 * destroyed container scatters its item objects with random forces.
 */
using System.Collections.Generic;
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;

public class LootHotSpot : HotSpot
{
    [SerializeField] private bool shouldDisableWhenEmpty = true;

    [SerializeField] private bool shouldShowItemsInContainer = true;
    [SerializeField] private float waitTimeBeforeOpenLootMenu;
    [SerializeField] private Transform lootMenuPosition;

    private Dictionary<PositionObjectId, ItemObject> itemObjects = new();

    private Dictionary<PositionObjectId, PositionObject> positionObjects;
    public float WaitTimeBeforeOpenLootMenu => waitTimeBeforeOpenLootMenu;

    protected override void Start()
    {
        base.Start();
        positionObjects = new Dictionary<PositionObjectId, PositionObject>();
        // Inactive children are included, so hidden slots still count, and Dictionary.Add throws
        // if two slots share an id.
        foreach (var positionObject in GetComponentsInChildren<PositionObject>(true)) positionObjects.Add(positionObject.id, positionObject);

        updateItemObjects();
    }

    protected override bool hasInteraction()
    {
        return true;
    }

    public override void interactWithHotSpot()
    {
        // An empty container ignores the interaction entirely, including the base handling.
        if (GameCommon.Instance.GameState.getItemPilesInContainer(HotSpotId).Count == 0) return;
        // Only None and Closed open the menu: a container that is already Opened or IsOpening does
        // nothing here but still reaches the base call.
        if (getCurrentState() == HotSpotStateId.None)
        {
            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToLootMenuStateEvent(this)));
        }
        else if (CurrentState == HotSpotStateId.Closed)
        {
            ChangeState(HotSpotStateId.IsOpening);
            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToLootMenuStateEvent(this)));
        }

        base.interactWithHotSpot();
    }

    private void updateItemObjects()
    {
        var i = 1;
        foreach (var itemPileInContainer in getCurrentItemPiles())
        {
            var itemObject = ItemManager.Instance.getNewItemObject(itemPileInContainer.itemPile.itemId, itemPileInContainer.itemPile.amount);
            // Piles are matched to slots by order, so the third pile goes to slot id 3. A pile
            // with no matching slot still gets an item object, but that object is neither placed
            // nor tracked.
            if (positionObjects.ContainsKey((PositionObjectId)i))
            {
                itemObject.transform.position = positionObjects[(PositionObjectId)i].transform.position;
                itemObject.transform.rotation = positionObjects[(PositionObjectId)i].transform.rotation;
                if (shouldShowItemsInContainer)
                {
                    itemObject.switchItemMode(ItemMode.InContainer);
                }
                else
                {
                    itemObject.switchItemMode(ItemMode.InContainerInvisible);
                }


                // Only placed objects are tracked, so itemPileIsTaken and projectile scattering
                // reach just these.
                itemObjects.Add((PositionObjectId)i, itemObject);
            }

            i++;
        }

        updateHotSpotDueToState();
    }

    private void updateHotSpotDueToState()
    {
        if (shouldDisableWhenEmpty)
        {
            HotspotEnabled = GameCommon.Instance.GameState.getItemPilesInContainer(HotSpotId).Count > 0;
        }
    }

    internal void itemPileIsTaken(ItemPileInContainer itemPile)
    {
        GameCommon.Instance.GameState.removeItemPileInContainer(HotSpotId, itemPile);
        // The lookup uses the pile's own positionObjectId, not its order in the list.
        if (itemObjects.ContainsKey(itemPile.positionObjectId))
        {
            var item = itemObjects[itemPile.positionObjectId];
            itemObjects.Remove(itemPile.positionObjectId);

            var pickableHotSpotAction = item.GetComponent<PickableHotSpotAction>();

            // Pickable item objects handle their removal themselves, with the flag saying whether
            // they were invisible. Any other item object is destroyed along with its HotSpot
            // component.
            if (pickableHotSpotAction)
            {
                pickableHotSpotAction.handleItemWasTaken(!shouldShowItemsInContainer);
            }
            else
            {
                var hotSpot= item.GetComponent<HotSpot>();
                if (hotSpot)
                {
                    Destroy(hotSpot);
                }
                Destroy(item.gameObject);
            }
        }

        updateHotSpotDueToState();
    }

    public Vector3 getLootMenuPosition()
    {
        if (lootMenuPosition != null)
        {
            return lootMenuPosition.position;
        }

        return transform.position;
    }

    public override void notifiedByProjectile(ReactOnProjectileType type)
    {
        base.notifiedByProjectile(type);
        if (type == ReactOnProjectileType.DESTROYED)
        {
            foreach (var itemObject in itemObjects.Values)
            {
                itemObject.switchItemMode(ItemMode.Normal);
                var rigidbody = itemObject.GetComponent<Rigidbody>();

                if (rigidbody)
                {
                    rigidbody.isKinematic = false;

                    // An upward force of 100 to 200, with a horizontal spread of up to 100 either
                    // way, throws each item out and up.
                    var forceX = Random.Range(-100f, 100f);
                    var forceY = Random.Range(100f, 200f);
                    var forceZ = Random.Range(-100f, 100f);

                    var forceVector = new Vector3(forceX, forceY, forceZ);

                    rigidbody.AddForce(forceVector);

                    var torqueX = Random.Range(-50f, 50f);
                    var torqueY = Random.Range(-50f, 50f);
                    var torqueZ = Random.Range(-50f, 50f);

                    var torqueVector = new Vector3(torqueX, torqueY, torqueZ);

                    rigidbody.AddTorque(torqueVector);
                }

                var hotSpot = itemObject.GetComponent<HotSpot>();

                if (hotSpot)
                {
                    // Item hot spots are enabled so that the scattered items can be interacted
                    // with.
                    hotSpot.enabled = true;
                }
            }
        }
    }
}
