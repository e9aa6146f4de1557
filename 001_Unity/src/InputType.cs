/// <summary>
///  InputType
/// </summary>
public enum InputType
{
    /// <summary>
    /// None is -1 so that MouseKeyboard can be 0.
    /// </summary>
    None = -1,
    MouseKeyboard = 0,
    Touch = 1,
    Controller = 2
}
