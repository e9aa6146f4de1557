/*
 * Pickup action. On interact, it adds the hotspot's stored item pile to the player inventory, and
 * only if that succeeds does it delete the hotspot's saved state, play an optional feedback and
 * destroy the hotspot. The feedback is cloned from a template in Awake and parented to this
 * object. The single-action menu is cleared whether or not the pickup worked.
 */
using MoreMountains.Feedbacks;
using ZenbeNia;
using UnityEngine;

//hotspot with the option to "take"
//tis action implements the logic that the itemObject is putten into the backpack
public class PickableHotSpotAction : HotSpotInteractAction
{

    [SerializeField] private MMF_Player feedbackToInstantiate;


    protected MMF_Player feedbackObject;

    private ItemObject itemObject;

    protected override void Awake()
    {

        base.Awake();

        itemObject = GetComponent<ItemObject>();

        if (feedbackToInstantiate != null)
        {
            // The clone is placed at zero local position with unit scale, so it plays where the
            // object is.
            feedbackObject = Instantiate(feedbackToInstantiate);
            feedbackObject.transform.SetParent(gameObject.transform);
            feedbackObject.transform.localPosition = Vector3.zero;
            feedbackObject.transform.localScale = Vector3.one;
        }
    }

    public override void performAction()
    {

        base.performAction();

        HotSpotState state = HotSpot.getHotSpotState();
        // The pile comes from the hotspot's state in the game state, not from the ItemObject
        // field.
        if(GameCommon.Instance.InventoryManager.addItemToInventory(state.ItemPile))
        {
            handleItemWasTaken();
        }

        //remove single multiple menu if visible
        Events.instance.Call(new ShowSingleActionMenuEvent(null));
    }

    public override HotSpotInteractionType getHotSpotInteractionType()
    {
        return HotSpotInteractionType.PickupToInventory;
    }

    internal void handleItemWasTaken(bool playOnlySounds = false)
    {
        // Deleting the stored state keeps the picked-up item from coming back from the game state.
        GameCommon.Instance.GameState.deleteHotSpotState(HotSpot.HotSpotId);

        // Only sound feedbacks stay active in the clone; the Active flags are not restored here,
        // so later plays keep this selection.
        if(playOnlySounds && feedbackObject != null) {
            foreach (MMF_Feedback feedback in feedbackObject.FeedbacksList)
            {
                feedback.Active = (feedback is MMF_Sound || feedback is MMF_MMSoundManagerSound);
            }
        }

        //play feedback
        feedbackObject?.PlayFeedbacks();

        HotSpot.destroyHotSpot();
    }

}
