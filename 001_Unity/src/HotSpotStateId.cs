/// <summary>
/// HotSpotStateId
/// </summary>
public enum HotSpotStateId
{
    Any = -1,
    None,

    HotSpotDisabled,
    
    /// <summary>
    /// Open and close states are numbered 10–14 and activation states 20–23, e.g. Closed is 13 and
    /// Deactivating is 23.
    /// </summary>
    IsOpening = 10,
    Opened,

    IsClosing,
    Closed,

    Locked,

    Activated = 20,
    Deactivated,

    Activating,
    Deactivating,
}
