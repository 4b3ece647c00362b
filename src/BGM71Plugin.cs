/*
 * BepInEx plugin that, on Awake, exposes its logger statically, applies this assembly's Harmony
 * patches, then registers its own folder with OtherLoader under bgm71.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using OtherLoader;

namespace DalbeTia.BGM71
{
    [BepInPlugin("DalbeTia.BGM71", "BGM7/1", "1.0.0")] // BepInExが始まってからModが読み込まれるようにするための記述 名前空間(Module)は変更しないこと
    public partial class BGM71Plugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        /// <summary>
        /// Hides the base Logger so static code can log; it stays null until Awake runs.
        /// </summary>
        internal new static ManualLogSource Logger;

        /// <summary>
        /// Set once, before any Awake, to the folder holding this DLL.
        /// </summary>
        static BGM71Plugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger; //Loggerの提供
            LoadAssets();    //せっかくのだからアセット登録も。
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.BGM71");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.BGM71", "", "", "bgm71", "");
        }
    }
}
