/// <summary>
///     This enum represents state step change actions. 
/// </summary>
public enum AutoStepToStateType
{
    /// <summary> None </summary>
    None = 0,
    
    /// <summary> In next "UpdateDuringState()" step state automatically steps to the next state. </summary>
    ImmediatelyInUpdate = 1,

    /// <summary> State automatically steps to the next state when enter state is done </summary>
    WhenEnterFeedbackDone = 2
}
