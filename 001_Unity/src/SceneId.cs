/// <summary>
/// SceneId
/// </summary>
public enum SceneId
{
    None = 0,

    /// <summary>
    /// Inside follows as 2, and Demo_1 is set apart at 1001.
    /// </summary>
    Outside = 1,
    Inside,


    Demo_1 = 1001
}
