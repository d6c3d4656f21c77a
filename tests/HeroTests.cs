/*
 * Checks the Level1 hero and arm: falling to the ground, walking and turning with the left stick,
 * speed upgrades, damage from monsters, and aiming and firing with the right stick once the AR15
 * is picked. Walk loads the level with a stored speed upgrade and returns how far the hero moves
 * in x in 0.5 s. Armed picks the AR15 and returns the arm, and Bullets counts bullet clones.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeroTests
{
    static float Walk(int speedUpgrade)
    {
        Play.Load("Level1");
        PlayerPrefs.SetInt("exCharacterSpeed", speedUpgrade);
        Play.Wait(1);
        var hero = Play.Get<Player>().transform;
        float x = hero.position.x;
        Play.Stick("left", 1, 0);
        Play.Wait(0.5f);
        return hero.position.x - x;
    }

    [Fact]
    public void HeroFallsToGroundThenWalksFacingItsWay()
    {
        Play.Load("Level1");
        var p = Play.Get<Player>();
        Play.Wait(1);
        Assert.True(p.yerde);
        float y = p.transform.position.y;
        // After one second the hero is grounded between y 0.5 and 1.5. Half a second later y is
        // unchanged to three places.
        Assert.InRange(y, 0.5f, 1.5f);
        Play.Wait(0.5f);
        Assert.Equal(y, p.transform.position.y, 3);
        Assert.Equal("600", GameObject.Find("CharacterHealth").GetComponent<Text>().text);

        float x = p.transform.position.x;
        // Stick x of 1 moves the hero to higher x and sets localScale.x to -1. Stick x of -1 moves
        // it back and sets the scale to 1, so facing is the sign of the scale.
        Play.Stick("left", 1, 0);
        Play.Wait(0.5f);
        Assert.True(p.transform.position.x > x + 1);
        Assert.Equal(-1, p.transform.localScale.x);
        x = p.transform.position.x;
        Play.Stick("left", -1, 0);
        Play.Wait(0.5f);
        Assert.True(p.transform.position.x < x - 0.5f);
        Assert.Equal(1, p.transform.localScale.x);
        Assert.Equal(y, p.transform.position.y, 3);
    }

    [Fact]
    public void SpeedUpgradeWalksFarther()
    {
        float plain = Walk(0);
        // An exCharacterSpeed of 10 must cover more than 1.3 times the distance of no upgrade in
        // the same 0.5 s.
        Assert.True(Walk(10) > plain * 1.3f);
    }

    [Fact]
    public void EnemyHitsCostFiveOncePerWindowAndZeroHealthEndsTheGame()
    {
        Play.Load("Level1");
        Play.Wait(1);
        var p = Play.Get<Player>();
        var monster = Play.Get<EnemyManager>().EnemyObjPack1[0];
        // Two monsters spawned on the hero together cost only 5 within 0.06 s, from 600 to 595, so
        // one hit lands per window.
        Object.Instantiate(monster, p.transform.position, Quaternion.identity);
        Object.Instantiate(monster, p.transform.position, Quaternion.identity);
        Play.Wait(0.06f);
        Assert.Equal(595, p.currentHealth);
        Assert.Equal("595", GameObject.Find("CharacterHealth").GetComponent<Text>().text);

        // With health at 5, one more monster after the 0.2 s gap takes it to 0 and opens game
        // over.
        p.currentHealth = 5;
        Play.Wait(0.2f);
        Object.Instantiate(monster, p.transform.position, Quaternion.identity);
        Play.Wait(0.1f);
        Assert.Equal(0, p.currentHealth);
        Assert.True(Play.Get<GameManager>().GameOver);
        Assert.True(Play.Get<GameManager>()._Gameover.activeSelf);
    }

    static ArmRotation Armed()
    {
        Play.Load("Level1");
        Play.Wait(0.3f);
        Play.Get<WeaponSelection>().AR15Sec();
        Play.Wait(0.3f);
        return Play.Get<ArmRotation>();
    }

    static int Bullets() => Engine.Objects.Count(g => g.name == "Bullet(Clone)");

    [Fact]
    public void RightStickTurnsTheArmAndTheActiveGunFires()
    {
        var arm = Armed();
        // Stick (0, 1) gives the arm 180 degrees, and stick (-1, 0) later gives 270.
        Play.Stick("right", 0, 1);
        Play.Wait(0.5f);
        Assert.Equal(180, arm.transform.eulerAngles.z, 1);
        Assert.Same(arm.BasicGun, arm.AktifOlanGun);
        Assert.True(Bullets() > 2);
        // The shown basic count must fall below 498, so more than two shots were spent.
        Assert.True(int.Parse(Play.Get<CurrentBullet>()._BasicBullet.text) < 498);
        Assert.Same(arm._basicgunsound, SoundManager.instance.efxSource.clip);
        Assert.True(SoundManager.instance.efxSource.isPlaying);
        Play.Stick("right", -1, 0);
        Play.Wait(0.1f);
        Assert.Equal(270, arm.transform.eulerAngles.z, 1);
    }

    [Fact]
    public void NothingFiresReleasedOrEmptyAndProjectilesExpire()
    {
        var arm = Armed();
        Assert.Equal(0, Bullets());
        Play.Stick("right", 1, 0);
        Play.Wait(0.3f);
        // After release, bullets still in flight are gone within 0.4 s and no more ammunition is
        // spent.
        Play.Release("right");
        Play.Wait(0.1f);
        var b = Play.Get<CurrentBullet>();
        int left = b.CurrentBasicBullet;
        Assert.True(Bullets() > 0);
        Play.Wait(0.4f);
        Assert.Equal(0, Bullets());
        Assert.Equal(left, b.CurrentBasicBullet);

        // With no basic bullets left, aiming fires nothing and the count shows 0.
        b.CurrentBasicBullet = 0;
        Play.Stick("right", 1, 0);
        Play.Wait(0.5f);
        Assert.Equal(0, Bullets());
        Assert.Equal("0", b._BasicBullet.text);
    }

    [Fact]
    public void HeadArmsAndMuzzleFollowTheGunAndFacing()
    {
        var arm = Armed();
        var muzzle = arm.BasicGun.FirePoint;
        Play.Stick("right", 1, 0);
        Play.Wait(0.1f);
        // Aiming with stick (1, 0) gives the arms 90 degrees, the head 38.66 and the muzzle a
        // local 270. The later left-stick walk flips the muzzle's local angle to 90.
        Assert.Equal(90, Play.Get<KollarPivot>().transform.eulerAngles.z, 1);
        Assert.Equal(38.66f, Play.Get<KafaPivot>().transform.eulerAngles.z, 1);
        Assert.Equal(270, muzzle.localEulerAngles.z, 1);
        Play.Stick("right", -1, 0);
        Play.Wait(0.1f);
        Assert.Equal(270, Play.Get<KollarPivot>().transform.eulerAngles.z, 1);
        Play.Stick("left", 1, 0);
        Play.Wait(0.1f);
        Assert.Equal(90, muzzle.localEulerAngles.z, 1);
    }
}
