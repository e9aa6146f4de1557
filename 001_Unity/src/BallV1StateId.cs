using Unity.Behavior;

/// <summary>
/// Defines the state identifiers for the Ball behavior tree.
/// </summary>
[BlackboardEnum]
public enum BallV1StateId
{
    /// <summary>
    /// Implicit values 0 to 2; inserting a member shifts the values stored for later ones.
    /// </summary>
    Idle,
    DetectedPlayer,
    FollowingTarget,
}
