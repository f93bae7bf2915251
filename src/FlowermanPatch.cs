/*
 * A Harmony postfix on FlowermanAI Update forces both private velocity components to 65 and the
 * anger meter to 20 after every Update.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(FlowermanAI))]
internal class FlowermanPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___velX, ref float ___velZ, ref float ___angerMeter)
     {
        ___velX = 65;
        ___velZ = 65;
        ___angerMeter = 20;
     }
    }
}
