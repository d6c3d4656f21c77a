/*
 * Exercises the Tamirhane placement actions in Level1. Kuledik, BarikatDik and MonsterTowerDik
 * spend a toolkit to drop a turret, barricade or monster tower, and are refused on cooldown, at
 * their count limits or with no toolkits left. Ready loads the level and waits a second. Placed
 * finds a placed copy by its clone name, and Monster spawns the first monster of the enemy
 * manager's first pack. Health, damage from monsters and the hundred-placement achievement are
 * checked as well.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DefenceTests
{
    static Tamirhane Ready()
    {
        Play.Load("Level1");
        Play.Wait(1);
        return Play.Get<Tamirhane>();
    }

    /// <summary>
    /// Matches a name carrying the (Clone) suffix that Instantiate adds, and gives null when there
    /// is none.
    /// </summary>
    static GameObject Placed(string name) => Engine.Objects.FirstOrDefault(g => g.name == name + "(Clone)");

    static GameObject Monster(Vector3 at) =>
        Object.Instantiate(Play.Get<EnemyManager>().EnemyObjPack1[0], at, Quaternion.identity);

    [Fact]
    public void ToolkitPlacesATurretInFrontOfTheHeroThenTheCooldownRefuses()
    {
        var t = Ready();
        var hero = t._Player.transform.position;
        // There are two presses in a row. The count still reads 3 right after, and 0.12 s later
        // only one kit is spent and one turret exists, so the second press was refused.
        t.Kuledik();
        t.Kuledik();
        Assert.Equal(3, t.Toolkit);
        Play.Wait(0.12f);
        Assert.Equal(2, t.Toolkit);
        Assert.Equal(1, t.aktifturret);
        var turret = Placed("Turret");
        // The turret is expected two units lower in x and two higher in y than the hero, to one
        // decimal place.
        Assert.Equal(hero.x - 2, turret.transform.position.x, 1);
        Assert.Equal(hero.y + 2, turret.transform.position.y, 1);
        t.Kuledik();
        Play.Wait(0.2f);
        Assert.Equal(2, t.Toolkit);
        Assert.Equal(1, Engine.Objects.Count(g => g.name == "Turret(Clone)"));
    }

    [Fact]
    public void CountLimitsAndAnEmptyToolkitRefuse()
    {
        var t = Ready();
        // Each limit is set just before its press and undone after it, so each refusal has a
        // single cause. Four barricades are tried first, then six turrets, which block both turret
        // and monster tower, then zero toolkits.
        t.aktifbarikat = 4;
        t.Kuledik();
        t.BarikatDik();
        t.aktifbarikat = 0;
        t.aktifturret = 6;
        t.Kuledik();
        t.MonsterTowerDik();
        t.aktifturret = 0;
        t.Toolkit = 0;
        t.Kuledik();
        t.BarikatDik();
        Play.Wait(0.2f);
        Assert.Equal(0, t.Toolkit);
        // With nothing placed, the stored placement counter ekCheckTurretKac stays at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("ekCheckTurretKac"));
        Assert.Null(Placed("Turret"));
        Assert.Null(Placed("Barricade"));
        Assert.Null(Placed("MonsterTower"));
    }

    [Fact]
    public void BarricadeTakesUpgradedHealthAndBreaksAtZero()
    {
        var t = Ready();
        // With exBarricadeHealth at 100, the placed barricade is expected to start at 1600 health.
        PlayerPrefs.SetInt("exBarricadeHealth", 100);
        t.BarikatDik();
        Play.Wait(0.1f);
        var bar = Placed("Barricade");
        var health = bar.GetComponent<HealthScipt>();
        Assert.Equal(1600, health.currentHealth);
        Assert.Equal(1, t.aktifbarikat);
        Assert.Equal(2, t.Toolkit);
        // Health is dropped to 5 so that one monster touch destroys the barricade. aktifbarikat
        // must then fall back to 0.
        health.currentHealth = 5;
        Monster(bar.transform.position);
        Play.Wait(0.1f);
        Assert.True(bar == null);
        Assert.Equal(0, t.aktifbarikat);
    }

    [Fact]
    public void ABarricadeUnderAttackTakesAHitOncePerCooldown()
    {
        var t = Ready();
        t.BarikatDik();
        Play.Wait(0.1f);
        var health = Placed("Barricade").GetComponent<HealthScipt>();
        // A plain trigger tagged Enemy, not a monster, so only the barricade's own hit timing sets
        // the loss: 8 to 10 over 1.5 s.
        var m = new GameObject() { tag = "Enemy" };
        m.transform.position = health.transform.position;
        m.AddComponent<BoxCollider2D>().isTrigger = true;
        Play.Wait(1.5f);
        Assert.InRange(health.startingHealth - health.currentHealth, 8, 10);
    }

    [Fact]
    public void TurretFiresAtAMonsterInRangeAndBreaksAtZero()
    {
        var t = Ready();
        t.Kuledik();
        Play.Wait(0.2f);
        var turret = Placed("Turret");
        // The monster is put 4 units left of the turret, close enough that the checker must see it
        // and the turret must hurt it within 0.8 s.
        var m = Monster(turret.transform.position + new Vector3(-4, 0, 0)).GetComponent<EnemyAi>();
        Play.Wait(0.8f);
        Assert.True(turret.GetComponent<TurretChecker>()._dusmanvar.Dusmanvar);
        Assert.True(m.currentHealth < m.startingHealth);

        turret.GetComponent<HealthScipt>().currentHealth = 5;
        Monster(turret.transform.position);
        Play.Wait(0.1f);
        Assert.True(turret == null);
        Assert.Equal(0, t.aktifturret);
    }

    [Fact]
    public void HundredPlacementsReportTheAchievementOnce()
    {
        var t = Ready();
        // The counter starts at 100 and two accepted placements take it to 102. The 2.2 s wait
        // lets the second press through, yet the achievement id must appear only once.
        PlayerPrefs.SetInt("ekCheckTurretKac", 100);
        t.Kuledik();
        Play.Wait(2.2f);
        t.BarikatDik();
        Assert.Equal(102, PlayerPrefs.GetInt("ekCheckTurretKac"));
        Assert.Single(Social.Reported, "YOUR_ACHIEVEMENT_ID");
    }
}
