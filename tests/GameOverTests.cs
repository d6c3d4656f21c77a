/*
 * Checks the Level1 game-over screen and the scene buttons of ExtraEklemeler. Reklamizlendi clears
 * game over and restores the light, the hero, the ammunition, the toolkits and the wave. Reload,
 * NextLevel and MenuLevel load their scenes.
 */
using UnityEngine;
using Xunit;

public class GameOverTests
{
    [Fact]
    public void WatchingTheAdRevivesTheLightHeroAmmoToolkitAndWave()
    {
        Play.Load("Level1");
        var gm = Play.Get<GameManager>();
        var hero = Play.Get<Player>();
        var ammo = Play.Get<CurrentBullet>();
        var kits = Play.Get<Tamirhane>();
        var em = Play.Get<EnemyManager>();
        Play.Wait(14);
        // The light drops to 0 while the hero is at 10, so the hero's refill to startingHealth can
        // be seen after the revive.
        gm.currentHealth = 0;
        hero.currentHealth = 10;
        Play.Wait(0.1f);
        Assert.True(gm.GameOver && gm._Gameover.activeSelf);
        // Counts are read after the loss so that the gains can be checked: 250 basic, 150 lava, 25
        // bomb and 5 homing bullets, plus one toolkit.
        int basic = ammo.CurrentBasicBullet, lav = ammo.CurrentLavBullet, bomb = ammo.CurrentBombBullet, homing = ammo.CurrentGudumluBullet, kit = kits.Toolkit;
        Play.Get<ExtraEklemeler>().Reklamizlendi();
        Play.Wait(0.1f);
        Assert.False(gm.GameOver || gm._Gameover.activeSelf);
        Assert.Equal(new[] { 20, hero.startingHealth, basic + 250, lav + 150, bomb + 25, homing + 5, kit + 1 }, new[] { gm.currentHealth,
            hero.currentHealth, ammo.CurrentBasicBullet, ammo.CurrentLavBullet, ammo.CurrentBombBullet, ammo.CurrentGudumluBullet, kits.Toolkit });
        // After the revive, the wave waits with no enemies. 7.1 s later enemies are back and the
        // wave number is 1.
        Assert.True(em.WaveBekleniyor && em.TotalEnemy == 0);
        Play.Wait(7.1f);
        Assert.True(em.TotalEnemy > 0 && em.WaveNumber == 1);
    }

    [Fact]
    public void ReloadNextLevelAndMenuLoadTheirScenes()
    {
        Play.Load("Level1");
        var gm = Play.Get<GameManager>();
        Play.Get<ExtraEklemeler>().Reload();
        Play.Wait(0.02f);
        // The old GameManager reads as false after Reload, which shows the scene was loaded again.
        Assert.False(gm);
        Assert.Equal("Level1", Engine.ActiveScene);
        Play.Get<ExtraEklemeler>().NextLevel();
        Play.Wait(0.02f);
        // Both NextLevel and MenuLevel set Level1ParaDone to 1 before leaving.
        Assert.Equal(1, PlayerPrefs.GetInt("Level1ParaDone"));
        Assert.Equal("Level2", Engine.ActiveScene);
        Play.Load("Level1");
        Play.Get<ExtraEklemeler>().MenuLevel();
        Play.Wait(0.02f);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1ParaDone"));
        Assert.Equal("Main", Engine.ActiveScene);
    }
}
