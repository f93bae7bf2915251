/*
 * A Harmony postfix on PlayerControllerB Update reapplies fixed values for target field of view,
 * jump force, grab distance and climb speed after every Update of each player controller.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(PlayerControllerB))]
internal class PlayerControllerBPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___targetFOV, ref float ___jumpForce, ref float ___grabDistance, ref float ___climbSpeed)
     {
        ___targetFOV = 50;
        ___jumpForce = 5.2f;
        ___grabDistance = 3;
        ___climbSpeed = 2.25f;
     }
    }
}
