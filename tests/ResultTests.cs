/*
 * Kills monsters in Level1 to raise TotalScore's static per-type counters, forces a win with a
 * chosen light value, and checks the win screen's count-up texts and the red bars stored in
 * TotalParamiz and EkTotalParamiz. ResetKills runs first in each test because static fields keep
 * their values from earlier tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ResultTests
{
    static void ResetKills() => TotalScore.Zkantamu = TotalScore.Maluda = TotalScore.Kletona = TotalScore.Octupus = TotalScore.Opranus =
        TotalScore.Clonaryus = TotalScore.Egzamur = TotalScore.DarkHand = TotalScore.DarkChef = 0;

    /// <summary>
    /// Wave 11, one past the last wave, together with EkWinGameBool is what the scene takes as a
    /// won game; light becomes currentHealth.
    /// </summary>
    static void Win(int light)
    {
        PlayerPrefs.SetInt("EkWinGameBool", 1);
        Play.Get<GameManager>().currentHealth = light;
        Play.Get<EnemyManager>().WaveNumber = 11;
    }

    [Fact]
    public void WinScreenScoresKillsAndLightAndCreditsRedBarsOnce()
    {
        ResetKills();
        Play.Load("Level1");
        Play.Wait(0.1f);
        var em = Play.Get<EnemyManager>();
        var dead = new[] { em.EnemyObjPack1[0], em.EnemyObjPack1[1], em.EnemyObjPack1[1] }
            .Select((p, i) => Object.Instantiate(p, new Vector3(10 + 2 * i, 0.45f, 0), Quaternion.identity).GetComponent<EnemyAi>()).ToArray();
        Play.Wait(0.02f);
        foreach (var m in dead) m.currentHealth = 0;
        Play.Wait(0.5f);
        Assert.Equal(2, TotalScore.Zkantamu);
        Assert.Equal(1, TotalScore.Maluda);

        Win(15);
        Play.Wait(0.1f);
        var ts = Play.Get<TotalScore>();
        Assert.True(Play.Get<GameManager>()._GameWin.activeSelf);
        // Midway through the count-up the red bar text lies between 1 and 14, so it climbs to 15
        // rather than jumping.
        Assert.InRange(int.Parse(ts.RedKacText.text), 1, 14);
        Play.Wait(1.5f);
        Assert.Equal("1514", ts._totalscoreText.text);
        Assert.Equal("15", ts.RedKacText.text);
        Assert.Equal("15", ts.LightPointText.text);
        Assert.Equal("2", ts.ZkantamuText.text);
        Assert.Equal("1", ts.MaludaText.text);
        Play.Wait(1);
        Assert.Equal(15, PlayerPrefs.GetInt("TotalParamiz"));
        Assert.Equal(15, PlayerPrefs.GetInt("EkTotalParamiz"));
    }

    [Fact]
    public void ReplayedLevelEarnsHalfTheRedBars()
    {
        ResetKills();
        Play.Load("Level1");
        PlayerPrefs.SetInt("Level1ParaDone", 1);
        Play.Wait(0.1f);
        TotalScore.Maluda = 3;
        Win(15);
        Play.Wait(1.5f);
        Assert.Equal("1530", Play.Get<TotalScore>()._totalscoreText.text);
        // With Level1ParaDone set, the credited red bars drop to 7, half of 15 rounded down.
        Assert.Equal(7, PlayerPrefs.GetInt("TotalParamiz"));
    }
}
