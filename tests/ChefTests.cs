/*
 * Checks the Level2 chef boss. Its health text and slider follow its health. A bullet on it
 * changes nothing until the enemy manager's WaveReady is set. Its death wins the level, moves the
 * chef counters on and reports the chef achievement once.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChefTests
{
    [Fact]
    public void TheChefShowsItsHealthAndIsHitOnlyWhileTheWaveSpawns()
    {
        Play.Load("Level2");
        var chef = Play.Get<EnemyChefBossAi>();
        Play.Wait(0.1f);
        // A bare object tagged Bullet with a box collider, put at the chef's position, acts as the
        // shot.
        var hit = new GameObject() { tag = "Bullet" };
        hit.transform.position = chef.transform.position;
        hit.AddComponent<BoxCollider2D>();
        Play.Wait(0.1f);
        // The text still reads 500 because WaveReady is not yet set, so the shot has done no
        // damage.
        Assert.Equal("500", Play.Get<Text>("ChefHealthT").text);
        Play.Get<EnemyManager>().WaveReady = true;
        Play.Wait(0.1f);
        // Either 475 or 450 passes, 500 less 25 once or twice, because the number of hits landed
        // in the wait is not fixed.
        Assert.Contains(chef.currentHealth, new[] { 475, 450 });
        Assert.Equal(chef.currentHealth.ToString(), Play.Get<Text>("ChefHealthT").text);
        Assert.Equal(chef.currentHealth, chef.healthSlider.value);
    }

    [Fact]
    public void TheChefsDeathWinsTheLevelAndUnlocksItsAchievementOnce()
    {
        Play.Load("Level2");
        // The counters are preset so the results are known: EkChefDeath goes from 2 to 3 and
        // DarkChef from 0 to 1.
        TotalScore.DarkChef = 0;
        PlayerPrefs.SetInt("EkWinGameBool", 1);
        PlayerPrefs.SetInt("ekWithOutDamageBool", 1);
        PlayerPrefs.SetInt("EkChefDeath", 2);
        var chef = Play.Get<EnemyChefBossAi>();
        Play.Wait(0.1f);
        chef.currentHealth = 0;
        Play.Wait(0.2f);
        Assert.Equal(11, Play.Get<EnemyManager>().WaveNumber);
        Assert.True(Play.Get<GameManager>()._GameWin.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("EkChefDeathBool"));
        Assert.Equal(3, PlayerPrefs.GetInt("EkChefDeath"));
        Assert.Equal(1, TotalScore.DarkChef);
        Assert.Equal(90, PlayerPrefs.GetInt("TotalParamiz"));
        // The report is read a second later and must hold the chef id exactly once, so a repeated
        // report fails the test.
        Play.Wait(1);
        Assert.Equal(new[] { "ACHIEVEMENT_ID_CHEF_DEATH" }, Social.Reported);
    }
}
