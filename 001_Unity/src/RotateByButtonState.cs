/// <summary>
/// RotateByButtonState
/// </summary>
public enum RotateByButtonState
{
    /// <summary>
    /// None is 0, the default for an unset field.
    /// </summary>
    None,
    Clockwise,
    CounterClockwise
}
