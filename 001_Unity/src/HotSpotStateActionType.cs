/// <summary>
/// HotSpotStateActionType
/// </summary>
public enum HotSpotStateActionType
{
    /// <summary>
    /// None
    /// </summary>
    None,

    /// <summary>
    /// On enter
    /// </summary>
    OnEnter,

    /// <summary>
    /// On enter feedback complete
    /// </summary>
    OnEnterFeedbackComplete,

    /// <summary>
    /// On Exit
    /// </summary>
    OnExit = 20
}
