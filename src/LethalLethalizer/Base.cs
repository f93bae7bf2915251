/*
 * BepInEx plugin entry point. When Unity calls Awake, it records the first instance, creates a log
 * source, and applies each patch class through one Harmony instance keyed by the plugin GUID. The
 * patch classes hold their own constant values, and nothing here configures them.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using LethalLethalizer.Patches;
using Unity;

namespace LethalLethalizer
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class Base : BaseUnityPlugin
    {
        /// <summary>
        /// The field initializer can read modGUID because constants are compile-time values, and
        /// the same ID identifies these patches to Harmony.
        /// </summary>
        private readonly Harmony harmony = new Harmony(modGUID);

        private const string modGUID = "Lethallethalizer";
        private const string modName = "LethalLethalizer";
        private const string modVersion = "2.0.1.0";
        internal static Base Instance;
        internal static ManualLogSource mls;

        private void Awake()
        {
            // Only the first Awake sets Instance; any later call leaves it unchanged.
            if (Instance == null)
            {
                Instance = this;
            }

            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);

            mls.LogInfo("Successfully lethalized");

            // PatchAll(Type) applies the Harmony attributes on the given class, so every patch
            // class must be listed here or its postfix stays inactive.
            harmony.PatchAll(typeof(Base));
            harmony.PatchAll(typeof(RoundManagerPatch));
            harmony.PatchAll(typeof(EnemyAIPatch));
            harmony.PatchAll(typeof(CrawlerPatch));
            harmony.PatchAll(typeof(HoarderBugPatch));
            harmony.PatchAll(typeof(FlowermanPatch));
            harmony.PatchAll(typeof(SandSpiderPatch));
            harmony.PatchAll(typeof(PufferPatch));
            harmony.PatchAll(typeof(BaboonBirdPatch));
            harmony.PatchAll(typeof(BlobPatch));
            harmony.PatchAll(typeof(PlayerControllerBPatch));
            harmony.PatchAll(typeof(MouthDogPatch));
            harmony.PatchAll(typeof(HangarShipDoorPatch));
            harmony.PatchAll(typeof(CentipedePatch));
            harmony.PatchAll(typeof(TurretPatch));
        }
    }
}
