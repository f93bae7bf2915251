/*
 * A Harmony postfix on RoundManager Start sets the scrap value and amount multipliers and the
 * hours between enemy spawn batches, once per Start rather than every frame.
 */
using HarmonyLib;
using System.Reflection.Emit;
using UnityEngine;
using Unity;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(RoundManager))]
internal class RoundManagerPatch
{
    [HarmonyPatch("Start")]
    [HarmonyPostfix]
    static void Postfix(ref float ___scrapValueMultiplier, ref float ___scrapAmountMultiplier,ref float ___mapSizeMultiplier, ref int ___hourTimeBetweenEnemySpawnBatches)
    {
        ___scrapValueMultiplier= 0.9f;
        ___scrapAmountMultiplier = 0.45f;
        ___hourTimeBetweenEnemySpawnBatches = 1;
    }
 }
}
