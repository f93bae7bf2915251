/*
 * A Harmony postfix on CentipedeAI Update sets the private damagePlayerInterval field to 10 each
 * time Update finishes.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(CentipedeAI))]
internal class CentipedePatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___damagePlayerInterval)
     {
        ___damagePlayerInterval = 10;
     }
    }
}
