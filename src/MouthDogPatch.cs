/*
 * A Harmony postfix on MouthDogAI Update sets the private noiseApproximation field to 100 after
 * every Update.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(MouthDogAI))]
internal class MouthDogPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___noiseApproximation)
     {
        ___noiseApproximation = 100;
     }
    }
}
