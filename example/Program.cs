// Does the loader's and the engine's part for one round: loads the plugin, starts a round, spawns
// one enemy for each name on the command line and runs one frame.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using GameNetcodeStuff;

// The loader creates the class marked [BepInPlugin]; the engine calls its private Awake by name.
Type pluginType = Assembly.Load("LethalLethalizer").GetTypes().Single(type => type.GetCustomAttribute<BepInPlugin>() != null);
object plugin = Activator.CreateInstance(pluginType);
pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);

var round = new RoundManager();
round.Start();
Console.WriteLine($"RoundManager: {Fields(round)}");

foreach (string name in args)
{
    var enemy = new EnemyAI { name = name };
    enemy.Start();
    Console.WriteLine($"{name}: {Fields(enemy.enemyType)}, enemyHP={enemy.enemyHP}");
}

object[] frame =
{
    new CrawlerAI(), new HoarderBugAI(), new FlowermanAI(), new SandSpiderAI(), new PufferAI(), new BaboonBirdAI(),
    new BlobAI(), new MouthDogAI(), new CentipedeAI(), new Turret(), new HangarShipDoor(), new PlayerControllerB(),
};
foreach (object subject in frame)
{
    subject.GetType().GetMethod("Update").Invoke(subject, null);
    Console.WriteLine($"{subject.GetType().Name}: {Fields(subject)}");
}

// The public fields that the subject's own class declares.
static string Fields(object subject) => string.Join(", ", subject.GetType()
    .GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
    .Select(field => $"{field.Name}={field.GetValue(subject)}"));
