/*
 * Runs a one-time dash as an AI brain action. It aims the dash toward or away from a direction
 * that AIActionPrepareJumpAttack stored when its own state began, and it turns an attack collider
 * on for as long as the dash lasts. The performedAction flag limits PerformAction to one dash for
 * each entry into the state, and OnEnterState clears it. Later calls turn the collider off once
 * the character stops Dashing. Awake, entering the state and leaving it all start with the
 * collider off.
 */
using UnityEngine;
using MoreMountains.Tools;

using MoreMountains.TopDownEngine;
using MoreMountains.Feedbacks;

public class AIActionJumpAttack : AIActionDash
{

    public Collider attackCollider;
    public Vector3 targetAdjustment = Vector3.zero;
    private bool performedAction;

    AIActionPrepareJumpAttack prepareJumpAttack;
    private Character character;
    protected override void Awake()
    {
        base.Awake();
        prepareJumpAttack = GetComponent<AIActionPrepareJumpAttack>();
        character = GetComponentInParent<Character>();
        if (attackCollider != null)
        {
            attackCollider.enabled = false;
        }
    }
    private void enableAttackCollider(bool shouldBeEnabled)
    {
        if (attackCollider != null)
        {
            attackCollider.enabled = shouldBeEnabled;
        }
    }
    public override void OnEnterState()
    {
        // Cleared so that the next PerformAction launches a new dash for this entry into the
        // state.
        performedAction = false;
        base.OnEnterState();
        enableAttackCollider(false);

    }
    public override void OnExitState()
    {
        base.OnExitState();
        enableAttackCollider(false);
    }
    public override void PerformAction()
    {
        // After the single dash, each later call only watches the movement state, so the hitbox
        // lasts exactly as long as Dashing.
        if (performedAction)
        {
            if (character != null && character.MovementState.CurrentState != CharacterStates.MovementStates.Dashing)
            {
                enableAttackCollider(false);
            }
            return;
        }
        
        // Without a 3D dash ability, performedAction stays false, so the next call tries again.
        if (_characterDash3D == null)
        {
            return;
        }
        performedAction = true;
        // With no target, the dash keeps whatever DashDirection it already had.
        if (_brain.Target != null)
        {
            switch (Mode)
            {
                case Modes.TowardsTarget:

                    // Uses the direction captured when the prepare state began, not the target's
                    // live position. Adding targetAdjustment before normalizing tilts it: (4,0,0)
                    // plus (0,1,0) gives about (0.97,0.24,0).
                    _characterDash3D.DashDirection = (prepareJumpAttack.DirToTarget + targetAdjustment).normalized;
                    break;
                case Modes.AwayFromTarget:
                    _characterDash3D.DashDirection = (-prepareJumpAttack.DirToTarget + targetAdjustment).normalized;
                    break;
            }
        }

        _characterDash3D.DashStart();
        enableAttackCollider(true);
    }
}
