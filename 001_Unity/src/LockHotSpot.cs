/*
 * Lock that can be attached to another hot spot, such as a door. Awake stashes the lock's own use
 * actions, so a lock that is not attached offers none. setHotSpotLocked restores those actions,
 * makes the lock kinematic and disables the target. Using the configured item on the lock plays
 * the unlock feedback, after which forceLockFromDoor re-enables the target, turns the lock into a
 * physics pickup and flings it.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;
using UnityEngine.Serialization;

public class LockHotSpot : HotSpot
{
    private List<HotSpotUseAction> tempMultipleUseActions = new();
    [SerializeField] [SearchableEnum] private ItemId lockableWithItem;
    [SerializeField] private MMF_Player unlockFeedback;
    private bool isLocked = false;

    private HotSpot affectedHotSpot;
    PickableHotSpotAction pickableHotSpotAction;

    Rigidbody rb;
    Collider myCollider;

    protected override void Awake()
    {
        base.Awake();
        pickableHotSpotAction = GetComponent<PickableHotSpotAction>();
        myCollider = GetComponent<Collider>();
        rb = GetComponent<Rigidbody>();


        tempMultipleUseActions.AddRange(UseActions);
        UseActions.Clear();
    }

    public void setHotSpotLocked(HotSpot affectedHotSpot)
    {
        // Restores the actions cleared in Awake and makes the use-item action require
        // lockableWithItem.
        UseActions.AddRange(tempMultipleUseActions);
        pickableHotSpotAction.enabled = false;
        this.affectedHotSpot = affectedHotSpot;
        GetComponentInChildren<UseItemWithHotSpotUseAction>().itemId = lockableWithItem;
        isLocked = true;
        rb.isKinematic = true;
        HotspotEnabled = true;
        updateAffectedHotSpot();
    }

    private void onUnlockFeedbackDone()
    {
        unlockFeedback.Events.OnComplete.RemoveListener(onUnlockFeedbackDone);
        handleLockFeedbackDone();
    }

    private void handleLockFeedbackDone()
    {
        forceLockFromDoor();
        // These forces act only because forceLockFromDoor has just made the body non-kinematic,
        // and they are applied along the lock's local axes.
        rb.AddRelativeForce(new Vector3(2, 8, 5), ForceMode.VelocityChange);
        rb.AddRelativeTorque(new Vector3(13, 5, 0));
    }

    public override void useWith(InventorySlotOwn inventoryItemSlot)
    {
        base.useWith(inventoryItemSlot);
        HotspotEnabled = false;
        showOutline(false);
        inventoryItemSlot.Use();
        Events.instance.Call(new RefreshPlayerColliderCollectorEvent());
        // Without an unlock feedback the release runs at once. Otherwise it waits for OnComplete,
        // and that listener removes itself.
        if (unlockFeedback != null)
        {
            unlockFeedback.Events.OnComplete.AddListener(onUnlockFeedbackDone);
            unlockFeedback.PlayFeedbacks();
        }
        else
        {
            handleLockFeedbackDone();
        }
    }

    public void forceLockFromDoor()
    {
        isLocked = false;
        updateAffectedHotSpot();
        UseActions.Clear();
        // The pickup then hands out this lock's own item.
        getHotSpotState().ItemPile.itemId = ItemObject.itemId;
        pickableHotSpotAction.enabled = true;
        myCollider.isTrigger = false;
        rb.isKinematic = false;
        rb.useGravity = true;
        HotspotEnabled = true;
    }

    private void updateAffectedHotSpot()
    {
        affectedHotSpot.HotspotEnabled = !isLocked;
    }
}
