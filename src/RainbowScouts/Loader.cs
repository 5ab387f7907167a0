/*
 * A BepInEx IL2CPP plugin that stores its log source on load and applies the Harmony patches
 * declared in RainbowBrain. After each tendril-state update on a scout antenna, the postfix fades
 * every active tendril's default color between two shared static colors, choosing a new random
 * target about once per second.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;
using UnityEngine;

namespace RainbowScouts
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class Loader : BasePlugin
    {
        public const string MODNAME = "RainbowScouts";
        public const string AUTHOR = "Eldevia";
        public const string GUID = "com.Eldevia.RainbowScouts";
        public const string VERSION = "1.0.0";

        public static ManualLogSource Logger;

        public override void Load()
        {
            Logger = Log;

            // Only patch attributes inside RainbowBrain are applied.
            new Harmony(MODNAME).PatchAll(typeof(RainbowBrain));

            Log.LogWarning($"Plugin {MODNAME} Loaded!");
        }
    }

    internal class RainbowBrain
    {
        public static Color startColor;
        public static Color endColor;
        /// <summary>
        /// Stays between 0 and 1 and serves as the lerp factor.
        /// </summary>
        public static float colorTimer = 0;

        [HarmonyPatch(typeof(Enemies.ScoutAntennaDetection), "UpdateTendrilState")]
        [HarmonyPostfix]
        public static void OnTendrilsOut(Enemies.ScoutAntennaDetection __instance)
        {
            Debug.Log("spam");
            colorTimer += 1 * Time.deltaTime;
            if (colorTimer >= 1)
            {
                // Reusing the old target as the new start keeps the color change continuous.
                startColor = endColor;
                endColor = new(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f),
                    UnityEngine.Random.Range(0f, 1f), 1f);
                colorTimer = 0;
            }

            // The colors are static, so every scout gets the same color.
            for (var i = 0; i < __instance.m_activeTendrils.Count; i++)
                __instance.m_activeTendrils[i].m_colorDefault = Color.Lerp(startColor, endColor, colorTimer);
        }
    }
}
