/// <summary>
///  LockType
/// </summary>
public enum LockType
{
    /// <summary>
    /// Implicit values, so Type_5 is 5.
    /// </summary>
    None,
    Type_1,
    Type_2,
    Type_3,
    Type_4,
    Type_5,
}
