using UnityEngine;

using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using MoreMountains.Feedbacks;

/// <summary>
/// Holds still and captures the direction to the brain target on state entry, for the jump attack
/// to read.
/// </summary>
public class AIActionPrepareJumpAttack : AIAction
{
    public bool OnlyPlayWhenEnteringState = true;

    protected CharacterPathfinder3D _characterPathfinder3D;
    protected CharacterMovement _characterMovement;

    protected bool _played;
    public MMF_Player TargetFeedbacks;
    public bool SetTargetGameObjectActive = false;



    private Vector3 dirToTarget = Vector3.zero;
    public Vector3 DirToTarget
    {
        get
        {
            return dirToTarget;
        }
    }
    /// <summary>
    /// On enter state we store the direction to our target and play the target feedbacks
    /// </summary>
    public override void OnEnterState()
    {
        base.OnEnterState();
        // Not normalized and includes height difference; it requires a target on entry or this
        // throws.
        dirToTarget = _brain.Target.transform.position - this.transform.position;
        TargetFeedbacks.PlayFeedbacks();



    }

    /// <summary>
    /// Nothing to do while in this state
    /// </summary>
    public override void PerformAction()
    {
       

    }
}
