/*
 * Event naming the enemy Character to aim at; the reference is set once in the constructor and
 * only read afterwards.
 */
using UnityEngine;
using ZenbeNia;
using MoreMountains.TopDownEngine;
using MoreMountains.InventoryEngine;

public class SetAutoAimEvent : GameEvent {
    private readonly Character autoAimEnemy;
  

    public SetAutoAimEvent(Character autoAimEnemy) {
        this.autoAimEnemy = autoAimEnemy;
        
    }

    // Getter
    
    public Character AutoAimEnemy {
        get { return autoAimEnemy; }
    }
    

    
}
