/*
 * Character ability that sets an auto-aim target. When the auto-aim button goes down, it picks an
 * enemy from the child collector using the player's horizontal facing and broadcasts it in a
 * SetAutoAimEvent. When the button is released, it broadcasts a null target.
 */
using MoreMountains.TopDownEngine;
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;

public class CharacterAutoAimAbility : CharacterAbility
{
    public Transform playerRotationObject;


    private bool autoAimActive;
    private AutoAimColliderCollector autoAimColliderCollector;

    protected override void Initialization()
    {
        base.Initialization();
        // The true argument finds the collector even on an inactive child.
        autoAimColliderCollector = GetComponentInChildren<AutoAimColliderCollector>(true);
    }

    public override void ProcessAbility()
    {
        // This early return also skips base.ProcessAbility for the frame.
        if (!AbilityAuthorized)
        {
            return;
        }
        if (setAutoAimWasPressed())
        {
            Debug.Log("setAutoAim: Pressed");
            autoAimActive = true;
            
            Vector3 lookDirection = playerRotationObject.forward;
            // Flattening before normalizing gives a unit horizontal direction. For example, a
            // facing of (0.6, -0.8, 0) becomes (1, 0, 0).
            lookDirection.y = 0;
            Events.instance.Call(new SetAutoAimEvent(autoAimColliderCollector.getEnemyToAutoAimAt(lookDirection.normalized)));
        }
        else if (autoAimActive && setAutoAimWasReleased())
        {
            // Reached only after a press that this ability saw, so a lone release never broadcasts
            // a null target.
            Debug.Log("setAutoAim: Released");
            autoAimActive = false;
            Events.instance.Call(new SetAutoAimEvent(null));
        }

        base.ProcessAbility();
    }

    private bool setAutoAimWasPressed()
    {
        return InputSystemManagerOwn.instance.AutoAimButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonDown;
    }

    private bool setAutoAimWasReleased()
    {
        return InputSystemManagerOwn.instance.AutoAimButton.State.CurrentState == MoreMountains.Tools.MMInput.ButtonStates.ButtonUp;
    }

}
