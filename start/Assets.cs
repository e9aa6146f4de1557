// The assets the code loads by Resources path, built in code and registered as a Resources folder would hold
// them: the plainest working form of the item definitions and prefabs.
using UnityEngine;

namespace Start
{
    internal static partial class Assets
    {
        /// <summary>Registers every asset; the host calls it once a run, after clearing the registry.</summary>
        public static void Register()
        {
            using (EngineLoop.Assets())
            {
                RegisterItems();
                RegisterHotSpotAssets();
                RegisterCombat();
                RegisterPresentation();
            }
        }
    }
}
