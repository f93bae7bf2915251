// Plain stand-ins for the game's own classes, written from the plugin's patches: the members that
// the patches name, and nothing else. Each class declares the method that its patch targets, so
// Harmony patches it there and finds the fields that the patch's ___name parameters name. The
// methods are not inlined, so a patched method runs patched from every caller.
using System.Runtime.CompilerServices;
using UnityEngine;

public class RoundManager : MonoBehaviour
{
    public float scrapValueMultiplier;
    public float scrapAmountMultiplier;
    public float mapSizeMultiplier;
    public int hourTimeBetweenEnemySpawnBatches;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
    }
}

public class EnemyType
{
    public int MaxCount;
    public bool canDie;
    public float doorSpeedMultiplier;
    public float PowerLevel;
    public bool canBeStunned;
    public bool spawningDisabled;
}

public class EnemyAI : MonoBehaviour
{
    public EnemyType enemyType = new EnemyType();
    public int enemyHP;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
    }
}

public class CrawlerAI : EnemyAI
{
    public float maxSearchAndRoamRadius;
    public float BaseAcceleration;
    public float SpeedAccelerationEffect;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class HoarderBugAI : EnemyAI
{
    public float angryTimer;
    public float velX;
    public float velZ;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class FlowermanAI : EnemyAI
{
    public float velX;
    public float velZ;
    public float angerMeter;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class SandSpiderAI : EnemyAI
{
    public float spiderSpeed;
    public float chaseTimer;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class PufferAI : EnemyAI
{
    public float velX;
    public float velZ;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class BaboonBirdAI : EnemyAI
{
    public float velX;
    public float velZ;
    public float visionDistance;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class BlobAI : EnemyAI
{
    public float slimeRange;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class MouthDogAI : EnemyAI
{
    public float noiseApproximation;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class CentipedeAI : EnemyAI
{
    public float damagePlayerInterval;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class Turret : MonoBehaviour
{
    public float rotationRange;
    public float rotationSpeed;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class HangarShipDoor : MonoBehaviour
{
    public bool hydraulicsScreenDisplayed;
    public float doorPowerDuration;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

namespace GameNetcodeStuff
{
    public class PlayerControllerB : MonoBehaviour
    {
        public float targetFOV;
        public float jumpForce;
        public float grabDistance;
        public float climbSpeed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
        }
    }
}
