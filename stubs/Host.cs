// Stand-ins for Unity, BepInEx and OtherLoader, which only the game has: just what the plugin uses.
using System;
using System.IO;
using System.Reflection;
using BepInEx.Logging;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Wakes each behaviour as it is made, as Unity does when a component is added.
        public MonoBehaviour() =>
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();
    }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependency, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine(guid + " loads " + Path.Combine(folderPath, loadAny));
    }
}
