/*
 * When any EnemyAI runs Start, a Harmony postfix rewrites settings on the enemyType object it
 * references and on its own hit points. It first applies a common set of defaults, then applies
 * per-name overrides matched against the instance name. Last, it logs the instance name through a
 * log source that it creates lazily.
 */
using HarmonyLib;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using UnityEngine;
using Unity;
using BepInEx.Logging;

namespace LethalLethalizer.Patches
{
[HarmonyPatch(typeof(EnemyAI))]
internal class EnemyAIPatch
{

    /// <summary>
    /// Separate from Base.mls; it is created on first use at the end of Postfix, not when the
    /// plugin loads.
    /// </summary>
    internal static ManualLogSource mls;
    [HarmonyPostfix]
    [HarmonyPatch("Start")]

    static void Postfix(EnemyAI __instance)
    {
        // These defaults are applied before the name checks, and a match below overrides only the
        // fields it sets. For example, NutcrackerEnemy ends with MaxCount 4 but keeps canDie true
        // and enemyHP 8.
        __instance.enemyType.MaxCount = 6;
        __instance.enemyType.canDie = true;
        __instance.enemyType.doorSpeedMultiplier = 3;
        __instance.enemyType.PowerLevel = 1;
        __instance.enemyType.canBeStunned = false;
        __instance.enemyType.spawningDisabled = false;
        __instance.enemyHP = 8;

        // Spawned enemies carry the engine's "(Clone)" suffix, so it is dropped before the names
        // are compared; any other name keeps only the defaults above.
        string name = __instance.name.Replace("(Clone)", "");
        // The checks are separate ifs rather than else-ifs, but every name is distinct, so at most
        // one block applies.
        if (name == "DressGirl")
        {
            __instance.enemyType.MaxCount = 2;
            __instance.enemyType.canDie = false;
        }
        if (name == "PufferEnemy")
        {
            __instance.enemyType.MaxCount = 2;
            __instance.enemyType.canDie = false;
        }
        if (name == "Blob")
        {
            __instance.enemyType.MaxCount = 4;
            __instance.enemyType.canDie = false;
        }
        if (name == "SpringMan")
        {
            __instance.enemyType.MaxCount = 3;
            __instance.enemyType.canDie = false;
        }
        if (name == "NutcrackerEnemy")
        {
            __instance.enemyType.MaxCount = 4;
        }
        if (name == "Flowerman")
        {
            __instance.enemyType.MaxCount = 3;
            __instance.enemyHP = 15;
        }
        if (name == "MouthDog")
        {
            __instance.enemyType.MaxCount = 10;
            __instance.enemyHP = 50;
        }
        if (name == "ForestGiant")
        {
            __instance.enemyType.MaxCount = 4;
            __instance.enemyType.canDie = false;
        }
        if (name == "SandWorm")
        {
            __instance.enemyType.MaxCount = 1;
            __instance.enemyType.canDie = false;
        }

        // One log source, made on the first enemy Start and kept for the rest.
        mls = mls ?? BepInEx.Logging.Logger.CreateLogSource("GrannyshouseIdontwanttosaty");

        // Logs the raw name with any (Clone) suffix, not the trimmed name used for matching.
        mls.LogInfo(__instance.name);
    }
}
}
