// Plain stand-ins for BepInEx 6, HarmonyX's PatchAll(Type), Unity and the game.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
        public string GUID = guid, Name = name, Version = version;
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string sourceName)
    {
        public void LogWarning(object data) => Console.WriteLine($"[Warning:{sourceName}] {data}");
    }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log;

        protected BasePlugin() => Log = new(GetType().GetCustomAttribute<BepInPlugin>().Name);

        public abstract void Load();
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

namespace UnityEngine
{
    public record struct Color(float r, float g, float b, float a)
    {
        /// <summary>
        /// Unity's Color.Lerp clamps t to 0..1; this stub does not, so t outside that range
        /// extrapolates.
        /// </summary>
        public static Color Lerp(Color a, Color b, float t) =>
            new(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }

    public static class Time
    {
        /// <summary>
        /// A writable field here, whereas Unity's deltaTime is a read-only property the engine sets
        /// each frame.
        /// </summary>
        public static float deltaTime;
    }

    public static class Random
    {
        public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace Enemies
{
    public class ScoutAntennaDetection
    {
        public List<ScoutTendril> m_activeTendrils = new();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateTendrilState()
        {
        }
    }

    public class ScoutTendril
    {
        public UnityEngine.Color m_colorDefault;
    }
}
