/*
 * BepInEx plugin that, on Awake, keeps its logger, applies this assembly's Harmony patches under
 * MOD_ID, then registers direct loading from its own folder with OtherLoader.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using static OtherLoader.OtherLoader;

namespace elvavel.LR300
{
    [BepInPlugin(MOD_ID, "LR300", "1.6.0")]
    public class LR300Plugin : BaseUnityPlugin
    {
        public const string MOD_ID = "elvavel.LR300";

        public static string BasePath;

        internal new static ManualLogSource Logger;

        static LR300Plugin()
        {
            // Set once, before any instance exists, so LoadAssets can pass the plugin's folder to
            // RegisterDirectLoad.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public LR300Plugin()
        {
        }

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), MOD_ID);
            RegisterDirectLoad(BasePath, MOD_ID, "", "", "lr300new", "");
        }
    }
}
