/*
 * Tests the Level1 light, the GameManager's health. A monster reaching it is removed and costs one
 * point, shown in the MonumentHealth text and the fire's scale, and zero health means game over.
 * Wave 11 wins, with a flawless bonus only at full light. Pause stops time, and in Level2 the two
 * light parts take turns holding the AnaTower tag.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LightTests
{
    [Fact]
    public void AMonsterReachingTheLightCostsAPointAndZeroIsGameOver()
    {
        Play.Load("Level1");
        var gm = Play.Get<GameManager>();
        // The monster is spawned at Vector3.up and is gone within 0.1 s.
        GameObject Send() => Object.Instantiate(Play.Get<EnemyManager>().EnemyObjPack1[0], Vector3.up, Quaternion.identity);
        var m = Send();
        Play.Wait(0.1f);
        Assert.False(m);
        // Health still reads 20 right after removal and 19 only after a further 0.2 s, so the
        // point is taken later than the monster is removed.
        Assert.Equal(20, gm.currentHealth);
        Play.Wait(0.2f);
        Assert.Equal("19", Play.Get<Text>("MonumentHealth").text);
        // The fire's x scale is expected to be one tenth of the health: 19 gives 1.9.
        Assert.Equal(1.9f, gm.FirePivot.transform.localScale.x, 3);
        Assert.False(gm._Gameover.activeSelf);
        gm.currentHealth = 1;
        Send();
        Play.Wait(0.3f);
        Assert.True(gm.GameOver && gm._Gameover.activeSelf);
    }

    [Fact]
    public void WaveElevenWinsAndIsFlawlessOnlyWithTheFullLight()
    {
        // Runs once with the full light of 20 and once with 19. Only 20 sets both flawless keys to
        // 1 and pays 50 bars.
        foreach (var light in new[] { 20, 19 })
        {
            Play.Load("Level1");
            PlayerPrefs.SetInt("EkWinGameBool", 1);
            var gm = Play.Get<GameManager>();
            Play.Wait(0.1f);
            gm.currentHealth = light;
            Play.Get<EnemyManager>().WaveNumber = 11;
            Play.Wait(0.1f);
            Assert.True(gm.GameWin && gm._GameWin.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("Level1Done"));
            Assert.Equal(light == 20 ? 1 : 0, PlayerPrefs.GetInt("ekWithOutDamageBool"));
            Assert.Equal(light == 20 ? 1 : 0, PlayerPrefs.GetInt("ekWithOutDamage"));
            Assert.Equal(light == 20 ? 50 : 0, PlayerPrefs.GetInt("TotalParamiz"));
        }
    }

    [Fact]
    public void PauseStopsTimeAndContinueRestoresIt()
    {
        Play.Load("Level1");
        var gm = Play.Get<GameManager>();
        Play.Wait(0.1f);
        gm.Pause();
        Play.Wait(1);
        // With timeScale at 0, Time.time stays under 0.2 over a paused second, and it passes 1
        // after Continue.
        Assert.True(Time.timeScale == 0 && Time.time < 0.2f && gm._PauseScreen.activeSelf);
        gm.Continue();
        Play.Wait(1);
        Assert.True(Time.timeScale == 1 && Time.time > 1 && !gm._PauseScreen.activeSelf);
    }

    [Fact]
    public void Level2LightPartsTakeTurnsCarryingTheTag()
    {
        Play.Load("Level2");
        var fx = Play.Get<Ana2FixerTagger>();
        int first = 0;
        for (int i = 0; i < 30; i++)
        {
            Engine.Step();
            // On each of 30 steps exactly one part holds the tag, and each part must hold it on at
            // least one step.
            Assert.NotEqual(fx.mother1.CompareTag("AnaTower"), fx.mother2.CompareTag("AnaTower"));
            first += fx.mother1.CompareTag("AnaTower") ? 1 : 0;
        }
        Assert.InRange(first, 1, 29);
    }
}
