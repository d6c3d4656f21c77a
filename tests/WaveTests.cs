/*
 * Checks EnemyManager in Level1 and EnemyManagerOld on a bare object: banner and first spawn
 * times, spawn gaps and caps for each tier of three waves, damage per hit tag, kill counting and
 * achievements, the end of a wave once no monster is left, and a few monster behaviours. Time
 * passes through Play.Wait and Engine.Step, and many tests wait 12.9 s, just before the first
 * spawn, then set WaveNumber or caps directly.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests
{
    /// <summary>
    /// Only Enemy-tagged objects that carry EnemyAi count, through Unity's bool conversion of the
    /// component.
    /// </summary>
    static GameObject[] Monsters() => GameObject.FindGameObjectsWithTag("Enemy").Where(g => g.GetComponent<EnemyAi>()).ToArray();

    static EnemyAi Spawn(GameObject prefab, float y = 10)
    {
        var ai = Object.Instantiate(prefab, new Vector3(10, y, 0), Quaternion.identity).GetComponent<EnemyAi>();
        // One 0.02 s frame lets the new monster run its start code before the test changes it.
        Play.Wait(0.02f);
        return ai;
    }

    [Fact]
    public void BannerAtEightSecondsThenSpawnsFromThirteenWalkingToTheLight()
    {
        Play.Load("Level1");
        var banner = Play.Get<EnemyManager>().WaveSayiGosterAc;
        // The banner is off at 7.5 s and on by 8.5 s; no monster exists at 12.9 s, but exactly one
        // does at 13.1 s.
        Play.Wait(7.5f);
        Assert.False(banner.activeSelf);
        Play.Wait(1);
        Assert.True(banner.activeSelf);
        Play.Wait(4.4f);
        Assert.Empty(Monsters());
        Play.Wait(0.2f);
        var m = Monsters().Single().transform;
        float x = Mathf.Abs(m.position.x);
        Play.Wait(0.5f);
        // |x| falls by more than 0.5 in 0.5 s, so the monster heads toward x = 0.
        Assert.True(Mathf.Abs(m.position.x) < x - 0.5f);
    }

    [Fact]
    public void EachTierSpawnsItsPackAtItsIntervalUpToItsCap()
    {
        foreach (var (wave, gap) in new[] { (1, 1.2f), (4, 0.8f), (7, 0.6f), (10, 0.6f) })
        {
            Play.Load("Level1");
            var em = Play.Get<EnemyManager>();
            Play.Wait(12.9f);
            em.WaveNumber = wave;
            em.EnemySpawnTimer = 2;
            var times = new List<float>();
            for (int i = 0; i < 300; i++, Engine.Step())
                if (Monsters().Count(g => g.name != "EnemyFly(Clone)") > times.Count) times.Add(Time.time);
            // Zip pairs each time with the one before it, so each difference is one spawn gap,
            // allowed up to 0.05 s over the expected value.
            Assert.All(times.Skip(1).Zip(times), t => Assert.InRange(t.First - t.Second, gap, gap + 0.05f));
            // Waves 1-3 map to tier 0, 4-6 to 1, 7-9 to 2 and 10 to 3; wave 7 gives (7 - 1) / 3 =
            // 2, which picks Seviye3DusmanSayisi and EnemyObjPack3.
            int tier = (wave - 1) / 3;
            float cap = new[] { em.Seviye1DusmanSayisi, em.Seviye2DusmanSayisi, em.Seviye3DusmanSayisi, em.Seviye4DusmanSayisi }[tier];
            var pack = new[] { em.EnemyObjPack1, em.EnemyObjPack2, em.EnemyObjPack3, em.EnemyObjPack4 }[tier].Select(p => p.name + "(Clone)").Append("EnemyFly(Clone)");
            var ms = Monsters();
            Assert.False(em.WaveReady);
            Assert.InRange(em.TotalEnemy, cap, cap + 1);
            Assert.All(ms, g => Assert.Contains(g.name, pack));
            // Flyers must appear in waves 7 and 10 and must not appear in waves 1 and 4.
            Assert.Equal(wave > 6, ms.Any(g => g.name == "EnemyFly(Clone)"));
        }
    }

    [Fact]
    public void MonstersTakeEachWeaponsDamageByTag()
    {
        Play.Load("Level1");
        PlayerPrefs.SetInt("exBulletPower", 10);
        var hits = new[] { ("Bullet", 35), ("LightMini", 45), ("LightBomber", 200), ("LavGun", 5), ("SisAtar", 50),
            ("ElektrikBullet", 12), ("Bomb", 200), ("MonsterTowerUcu", 15) };
        for (int i = 0; i < hits.Length; i++)
        {
            var ai = Spawn(Play.Get<EnemyManager>().EnemyObjPack1[0], 3 * i);
            ai.currentHealth = 1000;
            var hit = new GameObject() { tag = hits[i].Item1 };
            hit.transform.position = ai.transform.position;
            // Bullet, LightMini and LightBomber hit through a solid collider, and the other five
            // tags hit through a trigger.
            hit.AddComponent<BoxCollider2D>().isTrigger = i > 2;
            Play.Wait(0.04f);
            // Either the listed damage or twice it is accepted.
            Assert.Contains(1000 - ai.currentHealth, new[] { hits[i].Item2, 2 * hits[i].Item2 });
        }
    }

    [Fact]
    public void KillsCountAndEachKillAchievementUnlocksOnce()
    {
        Play.Load("Level1");
        foreach (var before in new[] { 9, 10, 99, 100, 999, 1000 })
        {
            PlayerPrefs.SetInt("EkEnemyDeath", before);
            var ai = Spawn(Play.Get<EnemyManager>().EnemyObjPack1[0]);
            ai.currentHealth = 0;
            Play.Wait(0.5f);
            Assert.True(ai.isDead && ai);
            Assert.Equal(before + 1, PlayerPrefs.GetInt("EkEnemyDeath"));
            // Social.Reported grows across the loop, so its length equals the number of thresholds
            // at or below before: 9 gives 0, 10 gives 1, 100 gives 2 and 1000 gives 3.
            Assert.Equal(new[] { 10, 100, 1000 }.Count(t => before >= t), Social.Reported.Count);
            Play.Wait(0.6f);
            Assert.False(ai);
        }
        Assert.Equal(new[] { 1, 3, 5 }.Select(n => "ACHIEVEMENT_ID_ENEMY_DEATH_" + n), Social.Reported);
        Assert.Equal(50, PlayerPrefs.GetInt("TotalParamiz"));
    }

    [Fact]
    public void AWaveEndsOnlyWhenNoMonsterIsLeftAndPastTenTheWinIsStored()
    {
        Play.Load("Level1");
        var em = Play.Get<EnemyManager>();
        Play.Wait(12.9f);
        em.WaveNumber = 10;
        Play.Wait(3);
        Assert.True(em.TotalEnemy >= em.Seviye4DusmanSayisi && !em.WaveReady && em.WaveNumber == 10);
        // Removing every Enemy-tagged object is what closes wave 10 and stores the win.
        foreach (var m in GameObject.FindGameObjectsWithTag("Enemy")) Object.Destroy(m);
        Play.Wait(1);
        Assert.Equal(11, em.WaveNumber);
        Assert.True(PlayerPrefs.GetInt("EkWinGame") == 1 && PlayerPrefs.GetInt("EkWinGameBool") == 1);
        Assert.Single(Social.Reported, r => r == "ACHIEVEMENT_ID_WIN_GAME");
    }

    /// <summary>
    /// Disables the scene's EnemyManager so only the old manager spawns, hands the old manager the
    /// same prefabs and start points, sets three caps to cap and gives it a fresh banner object.
    /// </summary>
    static EnemyManagerOld Old(float cap)
    {
        Play.Load("Level1");
        var em = Play.Get<EnemyManager>();
        em.enabled = false;
        var old = new GameObject().AddComponent<EnemyManagerOld>();
        (old.EnemyObjPack1, old.EnemyObjPack3, old.EnemyObjPack4, old.EnemyObjFly) = (em.EnemyObjPack1, em.EnemyObjPack3, em.EnemyObjPack4, em.EnemyObjFly);
        (old.startPointRight, old.startPointLeft, old.startPointRightFly, old.startPointLeftFly) = (em.startPointRight, em.startPointLeft, em.startPointRightFly, em.startPointLeftFly);
        old.Seviye1DusmanSayisi = old.Seviye3DusmanSayisi = old.Seviye4DusmanSayisi = cap;
        old.WaveSayiGosterAc = new GameObject();
        return old;
    }

    [Fact]
    public void OldManagerOpensWaveOneAtTwoSecondsAndSpawnsUpToTheCap()
    {
        var old = Old(3);
        var banner = old.WaveSayiGosterAc;
        Play.Wait(1.9f);
        Assert.False(banner.activeSelf);
        Play.Wait(0.2f);
        Assert.True(banner.activeSelf);
        Play.Wait(4.8f);
        Assert.Empty(Monsters());
        Play.Wait(3);
        // Cap 3 gives exactly three monsters by 9.9 s, with none present at 6.9 s.
        Assert.Equal(3, Monsters().Length);
    }

    [Fact]
    public void OldManagerEndsAFlyerWaveThatPassesItsCapAndStoresTheWinOnce()
    {
        foreach (var wave in new[] { 7, 10 })
        {
            var old = Old(1);
            Play.Wait(0.1f);
            old.WaveNumber = wave;
            Play.Wait(7.2f);
            foreach (var m in GameObject.FindGameObjectsWithTag("Enemy")) Object.Destroy(m);
            Play.Wait(1);
            Assert.Equal(wave + 1, old.WaveNumber);
        }
        // Only wave 10 is past the last wave, and EkWinGame must read 1 after both runs.
        Assert.Equal(1, PlayerPrefs.GetInt("EkWinGame"));
    }

    [Fact]
    public void EachPackSpawnsOneMonsterPerCountPastItsFifthBigOne()
    {
        foreach (var wave in new[] { 1, 4, 7, 10 })
        {
            Play.Load("Level1");
            var em = Play.Get<EnemyManager>();
            Play.Wait(12.9f);
            em.WaveNumber = wave;
            em.Seviye1DusmanSayisi = em.Seviye2DusmanSayisi = em.Seviye3DusmanSayisi = em.Seviye4DusmanSayisi = 20;
            var seen = new HashSet<GameObject>();
            // seen is a set, so a monster present over many steps counts once; EnemySmall clones
            // are left out because they come from a sinking EnemyObjPack1[2] monster, not from the
            // pack.
            for (int i = 0; i < 2000 && em.TotalEnemy < 20; i++)
            {
                Engine.Step();
                seen.UnionWith(Monsters().Where(g => g.name != "EnemySmall(Clone)"));
            }
            Assert.Equal(20, seen.Count);
        }
    }

    [Fact]
    public void ASinkingEnemy6GivesBirthToSmallMonsters()
    {
        Play.Load("Level1");
        var e6 = Spawn(Play.Get<EnemyManager>().EnemyObjPack1[2]);
        // With currentHealth 3, that monster is gone within 0.1 s and leaves three EnemySmall
        // clones.
        e6.currentHealth = 3;
        Play.Wait(0.1f);
        Assert.False(e6);
        Assert.Equal(3, Monsters().Count(m => m.name == "EnemySmall(Clone)"));
    }

    [Fact]
    public void TheFlyersBombDropsOverTheFieldAndExplodes()
    {
        Play.Load("Level1");
        Spawn(Play.Get<EnemyManager>().EnemyObjFly[0], 6);
        var bomb = GameObject.Find("Bomb").GetComponent<DusmanUcakBombasi>();
        // The bomb stays parented until Zamanlama and is unparented within 0.1 s after that.
        Play.Wait(bomb.Zamanlama - 0.1f);
        Assert.NotNull(bomb.transform.parent);
        Play.Wait(0.2f);
        Assert.Null(bomb.transform.parent);
        Play.Wait(7.5f);
        Assert.True(bomb._parti.isPlaying && !bomb._renderer.enabled);
        Assert.False(bomb);
    }
}
