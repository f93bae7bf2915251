/*
 * A Harmony postfix on CrawlerAI Update overwrites three private fields with constants after every
 * Update call: the search-and-roam radius and two acceleration values.
 */
using GameNetcodeStuff;
using HarmonyLib;
using System.Reflection.Emit;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(CrawlerAI))]
internal class CrawlerPatch
{
    [HarmonyPatch("Update")]
    [HarmonyPostfix]
    static void Postfix(ref float ___maxSearchAndRoamRadius, ref float ___BaseAcceleration, ref float ___SpeedAccelerationEffect)
     { 
        ___maxSearchAndRoamRadius = 200;
        ___BaseAcceleration = 100;
        ___SpeedAccelerationEffect = 7;
     }
    }
}
