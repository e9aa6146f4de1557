/// <summary>
/// PlayerColliderObjectType
/// </summary>
public enum PlayerColliderObjectType 
{
    /// <summary>
    /// Explicit values, with ItemToPickUp at 20.
    /// </summary>
    None = 0,
    HotSpot = 1,
    ItemToPickUp = 20,
}
