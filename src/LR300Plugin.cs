/*
 * Plugin that, when Unity calls Awake, stores its logger, applies this assembly's Harmony patches
 * and registers its folder with OtherLoader.
 */
using UnityEngine;
using BepInEx;
using HarmonyLib;
using System.Reflection;
using System.IO;
using OtherLoader;
using BepInEx.Logging;

namespace elvavel.LR300
{
    [BepInDependency("com.github.karmorra.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInAutoPlugin(id: "elvavel.LR300")]
    public partial class LR300Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Hides the inherited instance Logger so static code can log; it is null until Awake runs.
        /// </summary>
        internal new static ManualLogSource Logger;

        /// <summary>
        /// Folder containing this DLL, computed once when the type initializes.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        void LoadAssets()
        {
            // The Harmony id matches the plugin id, so these patches can be removed by that id.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "elvavel.LR300");

            // Only the "lr300" argument is non-empty.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "elvavel.LR300", "", "", "lr300", "");
        }
    }
}
