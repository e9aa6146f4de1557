/// <summary>
/// FeedbackId
/// </summary>
public enum FeedbackId
{
    None = 0,

    /// <summary>
    /// Hotspot feedback ids start at 100, and the start and stop ids are consecutive.
    /// </summary>
    HotSpot_WobbleStart                                 = 100,
    HotSpot_WobbleStop                                  = 101,
}
