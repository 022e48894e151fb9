// Stands in for Unity, BepInEx, HarmonyX and OtherLoader, which the game provides: only the
// members that the plugin calls.
extern alias Lib;
using System;
using System.IO;
using System.Reflection;
using BepInEx.Logging;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();
    }

    public class BepInAutoPlugin : Attribute
    {
        public BepInAutoPlugin(string id)
        {
        }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }
}

namespace HarmonyLib
{
    public class Harmony
    {
        public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
        {
            new Lib::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        /// <summary>
        /// Unlike OtherLoader, which loads the bundles, this stub only prints, for each non-empty
        /// bundle name, whether that file exists in the folder.
        /// </summary>
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (string bundle in new[] { dependencies, loadFirst, loadAny, loadLast })
            {
                if (bundle != "")
                {
                    string path = Path.Combine(folderPath, bundle);
                    Console.WriteLine(guid + (File.Exists(path) ? " loads " : " misses ") + path);
                }
            }
        }
    }
}
