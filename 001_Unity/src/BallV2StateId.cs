using Unity.Behavior;

/// <summary>
/// Defines the state identifiers for the Ball behavior tree.
/// </summary>
[BlackboardEnum]
public enum BallV2StateId
{
    /// <summary>
    /// Implicit values 0 to 8, so LostPlayer is 8; reordering changes stored values.
    /// </summary>
    Idle,
    DetectedPlayer,
    FollowingTarget,
    StopBeforeAttack,
    PrepareAttack,

    JustBeforeAttack,
    Attack,
    HandleAfterAttack,

    LostPlayer,
}
