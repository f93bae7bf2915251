/*
 * A Harmony postfix on HoarderBugAI Update sets the angry timer to 10 and both velocity components
 * to 50 after every Update.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(HoarderBugAI))]
internal class HoarderBugPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___angryTimer, ref float ___velX, ref float ___velZ)
     {
        ___angryTimer = 10;
        ___velX= 50;
        ___velZ = 50;
     }
    }
}
