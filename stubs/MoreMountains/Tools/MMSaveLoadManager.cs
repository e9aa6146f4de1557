// Replacement for MoreMountains.Tools' save/load manager (MMSaveLoadManager, IMMSaveLoadManagerMethod,
// MMSaveLoadManagerMethodJson): the project only chooses the JSON method and saves through its own code, so the
// choice is kept and nothing else.
namespace MoreMountains.Tools
{
    /// <summary>A way of writing saved objects to files.</summary>
    public interface IMMSaveLoadManagerMethod
    {
    }

    /// <summary>Saved objects written as JSON.</summary>
    public class MMSaveLoadManagerMethodJson : IMMSaveLoadManagerMethod
    {
    }

    public static class MMSaveLoadManager
    {
        /// <summary>The method the manager saves with.</summary>
        public static IMMSaveLoadManagerMethod SaveLoadMethod = new MMSaveLoadManagerMethodJson();
    }
}
