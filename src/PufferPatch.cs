/*
 * A Harmony postfix on PufferAI Update sets both private velocity components to 100 after each
 * Update.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(PufferAI))]
internal class PufferPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___velX, ref float ___velZ)
     {
        ___velX = 100;
        ___velZ = 100;
     }
    }
}
