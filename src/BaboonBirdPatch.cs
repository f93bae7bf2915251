/*
 * After every BaboonBirdAI Update, a Harmony postfix writes fixed velocity and vision-distance
 * values into private fields; Harmony binds each triple-underscore ref parameter to the private
 * field of that name.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(BaboonBirdAI))]
internal class BaboonBirdPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___velX, ref float ___velZ, ref float ___visionDistance)
     {
        ___velX = 36;
        ___velZ = 36;
        ___visionDistance = 120;
     }
    }
}
