/// <summary>
/// CameraModeId
/// </summary>
public enum CameraModeId
{
    /// <summary>
    /// Values follow declaration order from zero, so inserting a member shifts every later value.
    /// </summary>
    None,
    Normal,
    Action,
    RotateWithMouse,
    Inventory,
    Aim,
    Placement,
    StartsToMoveObject,
    MovingObject,    
}
