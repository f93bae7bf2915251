/*
 * Tests the plugin by loading it the way the loader does: it invokes the private Awake on a new
 * Base and then calls the game stubs directly, which the plugin has patched. The lazy First field
 * runs that load once per test run and keeps what Awake printed. Each test reads First before it
 * calls a game method, so the patches are in place whatever order the tests run in. CaptureConsole
 * swaps the process-wide Console.Out, which is why test parallelization is turned off for the
 * assembly.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GameNetcodeStuff;
using HarmonyLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LethalLethalizer.Tests
{
    public class PluginTests
    {
        // The first plugin of the run, loaded as the loader loads it, and what its Awake printed.
        private static readonly Lazy<(Base plugin, string log)> First = new Lazy<(Base, string)>(() =>
        {
            Base plugin = null;
            string log = CaptureConsole(() => plugin = Load());
            return (plugin, log);
        });

        private static Base Load()
        {
            var plugin = new Base();
            // Awake is private, so reflection is needed to find it; an exception thrown inside
            // Awake reaches the caller wrapped in a TargetInvocationException.
            typeof(Base).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            return plugin;
        }

        private static string CaptureConsole(Action action)
        {
            var before = System.Console.Out;
            var output = new StringWriter();
            System.Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // The writer is restored in finally, so an action that throws does not leave later
                // output going into this StringWriter.
                System.Console.SetOut(before);
            }
            return output.ToString();
        }

        [Fact]
        public void AwakeKeepsTheFirstPluginLogsAndAppliesEveryPatch()
        {
            var (plugin, log) = First.Value;
            Assert.Same(plugin, Base.Instance);
            Assert.Contains("[Info   :Lethallethalizer] Successfully lethalized", log);
            // The Harmony instance counts only the methods patched under this id. The 14 matches
            // the stub methods: RoundManager.Start, EnemyAI.Start and twelve Update methods.
            Assert.Equal(14, new Harmony("Lethallethalizer").GetPatchedMethods().Count());

            // A second plugin also runs Awake, and its output is thrown away; Instance must still
            // be the first plugin.
            CaptureConsole(() => Load());
            Assert.Same(plugin, Base.Instance);
        }

        [Fact]
        public void RoundStartSetsScrapAndSpawnsAndKeepsMapSize()
        {
            _ = First.Value;
            // Every starting value except mapSizeMultiplier differs from its expected result. The
            // assertion therefore shows that Start overwrote those three values and left map size
            // at 1.5.
            var round = new RoundManager { scrapValueMultiplier = 5, scrapAmountMultiplier = 5, mapSizeMultiplier = 1.5f, hourTimeBetweenEnemySpawnBatches = 5 };
            round.Start();
            Assert.Equal((0.9f, 0.45f, 1.5f, 1), (round.scrapValueMultiplier, round.scrapAmountMultiplier, round.mapSizeMultiplier, round.hourTimeBetweenEnemySpawnBatches));
        }

        [Theory]
        [InlineData("Flowerman", 3, true, 15)]
        [InlineData("DressGirl", 2, false, 8)]
        [InlineData("Flowerman(Clone)", 3, true, 15)]
        public void EnemyStartSetsDefaultsThenTheNamedValues(string name, int maxCount, bool canDie, int hp)
        {
            _ = First.Value;
            var enemy = new EnemyAI { name = name };
            string log = CaptureConsole(() => enemy.Start());
            var type = enemy.enemyType;
            // The "(Clone)" row expects Flowerman's values, so an enemy whose name carries that
            // suffix must be matched too.
            Assert.Equal((maxCount, canDie, hp), (type.MaxCount, type.canDie, enemy.enemyHP));
            // These defaults are expected for every name, even where the named values differ.
            Assert.Equal((3f, 1f, false, false), (type.doorSpeedMultiplier, type.PowerLevel, type.canBeStunned, type.spawningDisabled));
            // This line comes from a log source other than the plugin's own, and it must include
            // the enemy's name.
            Assert.Contains($"[Info   :GrannyshouseIdontwanttosaty] {name}", log);
        }

        [Theory]
        [InlineData(typeof(CrawlerAI), "maxSearchAndRoamRadius=200 BaseAcceleration=100 SpeedAccelerationEffect=7")]
        [InlineData(typeof(HoarderBugAI), "angryTimer=10 velX=50 velZ=50")]
        [InlineData(typeof(FlowermanAI), "velX=65 velZ=65 angerMeter=20")]
        [InlineData(typeof(SandSpiderAI), "spiderSpeed=4 chaseTimer=99")]
        [InlineData(typeof(PufferAI), "velX=100 velZ=100")]
        [InlineData(typeof(BaboonBirdAI), "velX=36 velZ=36 visionDistance=120")]
        [InlineData(typeof(BlobAI), "slimeRange=36")]
        [InlineData(typeof(MouthDogAI), "noiseApproximation=100")]
        [InlineData(typeof(CentipedeAI), "damagePlayerInterval=10")]
        [InlineData(typeof(Turret), "rotationRange=360 rotationSpeed=50")]
        [InlineData(typeof(HangarShipDoor), "hydraulicsScreenDisplayed=False doorPowerDuration=5")]
        [InlineData(typeof(PlayerControllerB), "targetFOV=50 jumpForce=5.2 grabDistance=3 climbSpeed=2.25")]
        public void UpdateResetsTheFieldsEveryFrame(Type type, string expected)
        {
            _ = First.Value;
            object subject = Activator.CreateInstance(type);
            // DeclaredOnly leaves out the inherited EnemyAI fields, enemyType and enemyHP, so only
            // the subclass's own fields are reset and compared.
            var fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            foreach (var field in fields)
            {
                // Every field is set to true or -1 first; neither value appears in the expected
                // strings, so each expected value must have been written by Update. For example,
                // HangarShipDoor's hydraulicsScreenDisplayed starts as true and must read False
                // afterward.
                field.SetValue(subject, field.FieldType == typeof(bool) ? (object)true : -1f);
            }
            type.GetMethod("Update").Invoke(subject, null);
            // InvariantCulture keeps the decimal point fixed, for example jumpForce=5.2. The
            // expected strings list the fields in the order GetFields returns them.
            Assert.Equal(expected, string.Join(" ", fields.Select(field => $"{field.Name}={Convert.ToString(field.GetValue(subject), CultureInfo.InvariantCulture)}")));
        }
    }
}
