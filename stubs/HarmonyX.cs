// Stand-in for the one member of HarmonyX (the loader's fork of Harmony) that the plugin calls and
// Lib.Harmony lacks: PatchAll(Type). It hands on to Lib.Harmony.
using System;

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        /// <summary>
        /// Applies the patches of one class; a class without a patch attribute patches nothing.
        /// </summary>
        public static void PatchAll(this Harmony harmony, Type type)
        {
            harmony.CreateClassProcessor(type).Patch();
        }
    }
}
