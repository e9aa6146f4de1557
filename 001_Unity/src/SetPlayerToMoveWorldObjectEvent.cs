/*
 * Event naming the MovableObject the player should start moving; the reference is fixed at
 * construction.
 */
using UnityEngine;
using ZenbeNia;

public class SetPlayerToMoveWorldObjectEvent : GameEvent {
    private readonly MovableObject itemToMove;


    public SetPlayerToMoveWorldObjectEvent(MovableObject itemToMove) {
        this.itemToMove = itemToMove;
      
    }

    public MovableObject ItemToMove {
        get { return itemToMove; }
        
    }
    
}
