/*
 * Lets the player hold a ghost copy of an item and drop a real copy where the ghost sits. While
 * the component is enabled, a SetPlayerToHoldPlaceableItemEvent replaces any ghost with a new
 * ItemObject in ToBePlaced mode, parented under placeableObjectParent and aligned to it. A null
 * item clears the ghost. Each frame, when the ability is authorized and the shoot button goes
 * down, ProcessAbility spawns a Normal-mode item at the ghost's position and rotation. It then
 * destroys the ghost and, if the event asks for it, raises PlaceCurrentlySelectedItemEvent.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;

public class CharacterPlaceItemAbility : CharacterAbility {
    public Transform placeableObjectParent;
    private SetPlayerToHoldPlaceableItemEvent currentEvent;
    private ItemObject objectToBePlaced;


    protected override void Awake() {
        base.Awake();
        // Starts not permitted, so ProcessAbility returns early until other code sets
        // AbilityPermitted.
        AbilityPermitted = false;
    }

    public override void ProcessAbility() {
        base.ProcessAbility();
        if (!AbilityAuthorized) {
            return;
        }

        if (shootWasPressed() && objectToBePlaced != null) {
            // The placed item is a fresh object from ItemManager, built from the event's item id
            // with quantity 1, not the ghost itself.
            var item = MoreMountains.Tools.MMSingleton<ItemManager>.Instance.getNewItemObject(currentEvent.ItemObject.itemId, 1);
            item.switchItemMode(ItemMode.Normal);
            item.transform.position = objectToBePlaced.transform.position;
            item.transform.rotation = objectToBePlaced.transform.rotation;
            destroyGhostObject();
            if(currentEvent.ShouldRemoveCurrentSelectedItemWhenPlaced) {
                Events.instance.Call(new PlaceCurrentlySelectedItemEvent());
            }

            
        }
    }

    bool shootWasPressed() {
        return _inputManager.ShootButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown;
    }


    void OnSetPlayerToHoldPlaceableItemEvent(SetPlayerToHoldPlaceableItemEvent e) {
        // The previous ghost is destroyed before the new event is stored, so an earlier ghost does
        // not stay in the scene.
        destroyGhostObject();
        currentEvent = e; 
        if(e.ItemObject!=null) {
            objectToBePlaced = MoreMountains.Tools.MMSingleton<ItemManager>.Instance.getNewItemObject(e.ItemObject.itemId, 1);
            objectToBePlaced.switchItemMode(ItemMode.ToBePlaced);
            objectToBePlaced.transform.SetParent(placeableObjectParent);
            objectToBePlaced.transform.localPosition = Vector3.zero;
            objectToBePlaced.transform.rotation = placeableObjectParent.rotation;

        }
        else {
            objectToBePlaced = null;
        }
        
    }

    private void destroyGhostObject() {
        if(objectToBePlaced!=null) {
            Destroy(objectToBePlaced.gameObject);
        }
    }

    protected override void OnEnable() {
        base.OnEnable();
        Events.instance.AddListener<SetPlayerToHoldPlaceableItemEvent>(OnSetPlayerToHoldPlaceableItemEvent);
    }

    protected override void OnDisable() {
        base.OnDisable();
        Events.instance.RemoveListener<SetPlayerToHoldPlaceableItemEvent>(OnSetPlayerToHoldPlaceableItemEvent);
    }

}
