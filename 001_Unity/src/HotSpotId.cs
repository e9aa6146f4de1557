/// <summary>
/// HotSpotId
/// </summary>
public enum HotSpotId
{
    /// <summary>
    /// None is 0; every other id is explicit, so reordering members keeps their values.
    /// </summary>
    None,

    /// <summary>
    /// Values are not grouped by room: S1_R2_BookCase1 is 10004, between the room 1 and room 5
    /// bookcases.
    /// </summary>
    S1_R1_BookCase1                                     = 10001,
    S1_R1_BookCase2                                     = 10002,
    S1_R1_BookCase3                                     = 10003,

    S1_R2_BookCase1                                     = 10004,

    S1_R5_BookCase1                                     = 10005,
    S1_R5_BookCase2                                     = 10006,

    S1_R1_Chest1                                        = 10011,
    S1_R1_Machine                                       = 10012,
    /// <summary>
    /// This jumps to 10101 and the crate below to 10501, so the ids are not contiguous.
    /// </summary>
    S1_R5_BookCaseCupboard1                             = 10101,

    S1_R1_OpenCrate1                                    = 10501,
}
