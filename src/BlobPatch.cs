/*
 * A Harmony postfix on BlobAI Update rewrites the private slimeRange field to 36 after each Update
 * call.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(BlobAI))]
internal class BlobPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___slimeRange)
     {
        ___slimeRange = 36;
     }
    }
}
