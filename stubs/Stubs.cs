// Stand-ins for the game's Unity, BepInEx, HarmonyX (handed on to Lib.Harmony) and OtherLoader.
using System;
using System.Reflection;

namespace UnityEngine { public class MonoBehaviour { } }
namespace BepInEx.Logging { public class ManualLogSource { } }

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }

    internal static class Chainloader
    {
        private static void Main()
        {
            foreach (Type type in typeof(Chainloader).Assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
                {
                    // Unlike BepInEx, which adds plugins as components so that Unity calls Awake,
                    // this stub constructs each plugin type itself and invokes Awake through
                    // reflection.
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
                }
            }
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) => new Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => Console.WriteLine($"{guid} loads {loadFirst}{loadAny}{loadLast} from {folderPath}");
    }
}
