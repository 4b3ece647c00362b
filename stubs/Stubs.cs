// Stand-ins for BepInEx, Unity, OtherLoader and HarmonyX, which the game provides.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Ignores its arguments, unlike BepInEx, which keeps the GUID, name and version.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    /// <summary>
    /// Has no logging methods in this stub, unlike BepInEx.
    /// </summary>
    public class ManualLogSource { }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        private static void Main(string[] args)
        {
            // Wakes each plugin of the given assembly, as the game does.
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
            {
                type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(Activator.CreateInstance(type), null);
            }
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine(guid + " loads " + Path.Combine(folderPath, loadAny));
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}
