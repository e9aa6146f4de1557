/*
 * Ties a world object to an ItemId and switches its physics, interaction and looks by item mode.
 * Awake caches the hot spot, projectile reaction, renderers and colliders, reads the display name
 * from ItemManager, and applies the current mode. The mode is stored in the hot spot's state, so
 * switchItemMode writes it there and then applies it. With no hot spot or no state the object
 * behaves as Normal.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// a hot spot with a reference to the itemId
/// </summary>

public class ItemObject : MonoBehaviour
{
    public ItemId itemId;
    public ItemMode startItemMode;

    private HotSpot hotSpot;

    public HotSpot HotSpot { get => hotSpot;}
    public string ItemName { get => itemName; }

    public int amount = 1;
    private List<MeshRenderer> meshRenderers = new List<MeshRenderer>();
    private List<Collider> colliders = new List<Collider>();
    private string itemName;
    private ReactOnProjectile reactOnProjectile;

    void Awake()
    {
        hotSpot = this.GetComponent<HotSpot>();
        this.reactOnProjectile = this.GetComponent<ReactOnProjectile>();

        // Includes inactive children, so renderers that are hidden now are still toggled by
        // showItemObject.
        foreach(MeshRenderer render in this.GetComponentsInChildren<MeshRenderer>(true))
        {
            this.meshRenderers.Add(render);
        }

        // Only colliders on this object itself, not on its children, are switched between trigger
        // and solid.
        foreach (Collider collider in this.GetComponents<Collider>())
        {

            this.colliders.Add(collider);
        }

        // Items without an InventoryItem definition keep a null ItemName.
        if (MMSingleton<ItemManager>.Instance.getInventoryItem(itemId) != null)
        {
                this.itemName = MMSingleton<ItemManager>.Instance.getInventoryItem(itemId).ItemName;

        }
        // If the hot spot has no state yet this applies Normal; getNewItemObject later calls
        // switchItemMode once the state exists.
        updateDueToItemMode();

    }

    // Start is called before the first frame update
    void Start()
    {

    }




    private ItemMode getCurrentItemMode()
    {
        if (this.HotSpot == null || this.HotSpot.getHotSpotState() == null )
        {
            return ItemMode.Normal;
        }
        else
        {
            return this.HotSpot.getHotSpotState().CurrentItemMode;
        }
    }

    private void setCurrentItemMode(ItemMode itemMode)
    {
        // Requires a hot spot with a state; the Normal fallback of getCurrentItemMode does not
        // apply here.
        this.HotSpot.getHotSpotState().CurrentItemMode = itemMode;
    }

    public void switchItemMode(ItemMode itemMode)
    {
        setCurrentItemMode(itemMode);
        updateDueToItemMode();
    }

    private void updateDueToItemMode()
    {
        // Only the two Normal modes keep colliders solid and the hot spot and projectile reaction
        // on, and they differ only in kinematic physics. Every other mode makes colliders triggers
        // and the body kinematic and turns both off. An unlisted mode changes nothing.
        switch (getCurrentItemMode())
        {
            case ItemMode.Normal:
                setColliderToTrigger(false);
                setKinematic(false);
                enableHotSpot(true);
                showItemObject(true);
                this.enableReactOnProjectile(true);
                break;
            case ItemMode.NormalKinematic:
                setColliderToTrigger(false);
                setKinematic(true);
                enableHotSpot(true);
                showItemObject(true);
                this.enableReactOnProjectile(true);
                break;
            case ItemMode.InContainer:
                setColliderToTrigger(true);
                setKinematic(true);
                enableHotSpot(false);
                showItemObject(true);
                this.enableReactOnProjectile(false);
                break;
            case ItemMode.InContainerInvisible:
                setColliderToTrigger(true);
                setKinematic(true);
                enableHotSpot(false);
                showItemObject(false);
                this.enableReactOnProjectile(false);
                break;
            case ItemMode.ToBePlaced:
                setColliderToTrigger(true);
                setKinematic(true);
                enableHotSpot(false);
                showItemObject(true);
                setGhostMaterial();
                this.enableReactOnProjectile(false);


                break;
            case ItemMode.Moving:
                setColliderToTrigger(true);
                setKinematic(true);
                enableHotSpot(false);
                showItemObject(true);
                this.enableReactOnProjectile(false);

                break;
        }

    }

    private void enableReactOnProjectile(bool shouldBeEnabled)
    {
        // Objects without ReactOnProjectile skip this.
        if (this.reactOnProjectile != null)
        {
            this.reactOnProjectile.IsReactionEnabled = shouldBeEnabled;
        }
    }

    private void showItemObject(bool shouldBeVisible)
    {
        foreach (MeshRenderer meshRenderer in this.meshRenderers)
        {
            meshRenderer.enabled = shouldBeVisible;
        }
    }

    private void setGhostMaterial()
    {
        foreach (MeshRenderer meshRenderer in this.meshRenderers)
        {
            // Each renderer ends with the single ghost material, however many it had before.
            var mats = new List<Material>();
            mats.Add(MMSingleton<ResourceHandler>.Instance.ghostMaterial);
            meshRenderer.SetMaterials( mats );
        }
    }

    private void setColliderToTrigger(bool shouldBeTrigger)
    {
        foreach (var collider in this.colliders)
        {

            // Unity's bool check skips colliders destroyed since Awake.
            if (collider)
            {
                collider.isTrigger = shouldBeTrigger;
            }
        }
    }

    private void setKinematic(bool shouldBeKinematic)
    {
        // Looked up on each call; without a Rigidbody the mode affects only colliders, hot spot
        // and renderers.
        Rigidbody rb = this.GetComponent<Rigidbody>();
        if ( rb)
        {
            rb.isKinematic = shouldBeKinematic;
        }
    }

    private void enableHotSpot( bool shouldBeEnabled )
    {
        if (hotSpot)
        {
            hotSpot.HotspotEnabled = shouldBeEnabled;
        }
    }
}
