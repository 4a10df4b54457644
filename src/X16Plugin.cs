/*
 * A BepInEx plugin that, when Unity wakes it, applies every Harmony patch in its own assembly and
 * then registers its own directory with OtherLoader for a direct load tagged "x16".
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace elvavel.X16
{
    [BepInPlugin("elvavel.X16", "X-16 Assets", "0.0.0")]
    [BepInDependency("Zaggy1024.OtherLoader", BepInDependency.DependencyFlags.HardDependency)]
    public class X16Plugin : BaseUnityPlugin
    {
        public static string BasePath;

        internal static new ManualLogSource Logger;

        private void Awake()
        {
            // Copies the instance logger into the static field so static code can log.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            new Harmony("elvavel.X16").PatchAll(Assembly.GetExecutingAssembly());
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "elvavel.X16", "", "", "x16", "");
        }

        static X16Plugin()
        {
            // The static constructor runs before Awake, so BasePath is already set when LoadAssets
            // passes it to OtherLoader.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
