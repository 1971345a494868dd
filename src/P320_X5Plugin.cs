/*
 * Sets up a BepInEx plugin that, on Awake, applies the Harmony patches in this assembly and
 * registers the plugin's own folder with OtherLoader under the name p320x5.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;

namespace BRAMETIA.P320_X5
{
    [BepInPlugin("BRAMETIA.P320_X5", "P320_X5", "1.0.0")]
    public partial class P320_X5Plugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        /// <summary>
        /// Hides the inherited instance Logger so static code can log; it stays null until Awake
        /// assigns it.
        /// </summary>
        internal new static ManualLogSource Logger;

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.P320_X5");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.P320_X5", "", "", "p320x5", "");
        }

        static P320_X5Plugin()
        {
            // The static constructor runs before Awake, so LoadAssets always sees the folder
            // containing this plugin's DLL.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
