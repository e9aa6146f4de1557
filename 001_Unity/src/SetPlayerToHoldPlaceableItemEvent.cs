/*
 * Event telling CharacterPlaceItemAbility which item to hold as a placement ghost; a null item
 * clears the ghost.
 */
using UnityEngine;
using ZenbeNia;
public class SetPlayerToHoldPlaceableItemEvent : GameEvent {
    private readonly ItemObject itemObject;
    private bool shouldRemoveCurrentSelectedItemWhenPlaced;

    /// <summary>
    /// Defaults to true, so placing the item also raises PlaceCurrentlySelectedItemEvent unless the
    /// caller passes false.
    /// </summary>
    public SetPlayerToHoldPlaceableItemEvent(ItemObject itemObject, bool shouldRemoveCurrentSelectedItemWhenPlaced = true) {
        this.itemObject = itemObject;
        this.shouldRemoveCurrentSelectedItemWhenPlaced = shouldRemoveCurrentSelectedItemWhenPlaced;
    }

    // Getter
    
    public ItemObject ItemObject {
        get { return itemObject; }
    }

    public bool ShouldRemoveCurrentSelectedItemWhenPlaced {
        get { return shouldRemoveCurrentSelectedItemWhenPlaced; }
    }
}
