/*
 * A Harmony postfix on SandSpiderAI Update sets the spider's speed to 4 and its chase timer to 99
 * after every Update.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(SandSpiderAI))]
internal class SandSpiderPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___spiderSpeed, ref float ___chaseTimer)
     {
        ___spiderSpeed = 4;
        ___chaseTimer = 99;
     }
    }
}
