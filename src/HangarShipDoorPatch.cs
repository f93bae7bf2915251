/*
 * After each HangarShipDoor Update, a Harmony postfix clears the hydraulics-screen flag and resets
 * the door power duration to 5.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(HangarShipDoor))]
internal class HangarShipDoorPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref bool ___hydraulicsScreenDisplayed, ref float ___doorPowerDuration)
     {
        ___hydraulicsScreenDisplayed = false;
        ___doorPowerDuration = 5;
     }
    }
}
