/*
 * A Harmony postfix on Turret Update widens the rotation range to 360 and sets the rotation speed
 * to 50 after each Update.
 */
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(Turret))]
internal class TurretPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___rotationRange, ref float ___rotationSpeed)
     { 
        ___rotationRange = 360;
        ___rotationSpeed = 50;
     }
    }
}
