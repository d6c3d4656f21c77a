/*
 * Presses WeaponSelection's pick methods as buttons and checks the toggle, its colours, the hero's
 * active gun and when Goahead is enabled. Picks are spaced by waits because a second press 0.1 s
 * after the first does not undo it, while one 0.3 s later does.
 */
using UnityEngine;
using Xunit;

public class SelectionTests
{
    [Fact]
    public void PickingAGunTogglesItWithAPauseAndArmsTheHero()
    {
        Play.Load("Level1");
        // With exBasicBullet at 25, the AR15Merm text is expected to read 525.
        PlayerPrefs.SetInt("exBasicBullet", 25);
        Play.Wait(0.3f);
        var ws = Play.Get<WeaponSelection>();
        var arm = Play.Get<ArmRotation>();
        Assert.Equal("525", ws.AR15Merm.text);
        ws.AR15Sec();
        Play.Wait(0.1f);
        ws.AR15Sec();
        Assert.Equal(1, PlayerPrefs.GetInt("AR15Secildi"));
        Assert.Equal(ws.TrueRenk, ws.AR15.colors.normalColor);
        Assert.Equal(ws.TrueRenk, ws.AR15Merm.color);
        Assert.Same(arm.BasicGun, arm.AktifOlanGun);
        Assert.True(ws.BasicGun.activeSelf);
        Play.Wait(0.2f);
        ws.AR15Sec();
        Play.Wait(0.02f);
        Assert.Equal(0, PlayerPrefs.GetInt("AR15Secildi"));
        Assert.Equal(ws.FalseRenk, ws.AR15.colors.normalColor);
        Assert.Equal(ws.FalseRenk, ws.AR15Merm.color);
    }

    [Fact]
    public void GoaheadNeedsThreeGunsAndTwoTowersAndOverSelectionResets()
    {
        Play.Load("Level1");
        Play.Wait(0.3f);
        var ws = Play.Get<WeaponSelection>();
        var arm = Play.Get<ArmRotation>();
        foreach (var pick in new System.Action[] { ws.AR15Sec, ws.EGGSec, ws.LAVSec, ws.EyeTowerSec })
        {
            pick();
            Play.Wait(0.3f);
        }
        Assert.False(ws.Goahead.interactable);
        // LAV, the last gun picked, becomes ArmRotation's active gun and is the only gun object
        // shown.
        Assert.Same(arm.LavGun, arm.AktifOlanGun);
        Assert.True(ws.LavGun.activeSelf && !ws.BasicGun.activeSelf && !ws.BombGun.activeSelf);
        ws.BarikatSec();
        Play.Wait(0.3f);
        Assert.True(ws.Goahead.interactable);

        // A fourth gun and a third tower leave every Secildi key at 0 and Goahead disabled again.
        ws.POMPSec();
        Play.Wait(0.3f);
        ws.MonsterTowerSec();
        Play.Wait(0.3f);
        foreach (var key in new[] { "AR15", "EGG", "LAV", "POMP", "EyeTower", "BARKAT", "MonsterTower" })
            Assert.Equal(0, PlayerPrefs.GetInt(key + "Secildi"));
        Assert.False(ws.Goahead.interactable);
    }
}
