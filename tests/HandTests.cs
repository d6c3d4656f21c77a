/*
 * Tests the Hand level. Hands rise from one of the HandManager's children, reach the light and go
 * back. A hand wave ends only when its own number of hands has come out. The HandGameManager light
 * shows game over and win, and the HandEkstras buttons revive, reload and go to the menu.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HandTests
{
    [Fact]
    public void HandsRiseFromAStartPointReachTheLightAndGoBack()
    {
        Play.Load("Hand");
        var hm = Play.Get<HandManager>();
        var light = Play.Get<HandGameManager>();
        Play.Wait(10);
        var h = Play.Get<EnemyHand>();
        var start = h.transform.position;
        // The hand's start must lie within 0.1 of one of the manager's first 12 children.
        Assert.Contains(Enumerable.Range(0, 12), i => (hm.transform.GetChild(i).position - start).magnitude < 0.1f);
        // Steps one at a time, at most 500 steps, until the hand reports contact, so the Attack
        // flag is read on that same step.
        for (int i = 0; i < 500 && !h.DusmanaDegdim; i++) Engine.Step();
        Assert.True(h.GetComponent<Animator>().GetBool("Attack"));
        Play.Wait(0.3f);
        Assert.True(light.currentHealth < 20);
        float far = (h.transform.position - start).magnitude;
        Play.Wait(1);
        // One second later the hand is going back and is at least 3 units nearer its start than it
        // was at contact. After 1.5 s more it is gone.
        Assert.True(h.Goback && (h.transform.position - start).magnitude < far - 3);
        Play.Wait(1.5f);
        Assert.False(h);
    }

    [Fact]
    public void AHandWaveEndsOnlyOnceItsOwnTierCapHasRisen()
    {
        Play.Load("Hand");
        var hm = Play.Get<HandManager>();
        Play.Wait(0.1f);
        // Wave 4 is forced, and every enemy is destroyed on each step, so the wave can only end by
        // sending all of its hands. The count of distinct hands seen must equal
        // Seviye2DusmanSayisi.
        hm.WaveNumber = 4;
        var seen = new HashSet<GameObject>();
        for (int i = 0; i < 1000 && hm.WaveNumber == 4; i++)
        {
            foreach (var h in GameObject.FindGameObjectsWithTag("Enemy")) { seen.Add(h); Object.Destroy(h); }
            Engine.Step();
        }
        Assert.Equal(5, hm.WaveNumber);
        Assert.Equal(hm.Seviye2DusmanSayisi, seen.Count);
    }

    [Fact]
    public void TheHandLevelsLightShowsGameOverAtZeroAndWinAtWaveEleven()
    {
        Play.Load("Hand");
        var light = Play.Get<HandGameManager>();
        Play.Wait(0.1f);
        Assert.False(light._Gameover.activeSelf || light._GameWin.activeSelf);
        light.currentHealth = 0;
        // Both are set before one wait, so the game-over and win panels are expected to be active
        // together.
        Play.Get<HandManager>().WaveNumber = 11;
        Play.Wait(0.1f);
        Assert.True(light.GameOver && light._Gameover.activeSelf && light._GameWin.activeSelf);
    }

    [Fact]
    public void HandLevelButtonsReviveReloadAndGoToTheMenu()
    {
        Play.Load("Hand");
        Play.Wait(13.5f);
        var gm = Play.Get<GameManager>();
        var hero = Play.Get<Player>();
        var light = Play.Get<HandGameManager>();
        gm.GameOver = true;
        light.currentHealth = 0;
        hero.currentHealth = 10;
        Play.Wait(0.02f);
        Play.Get<HandEkstras>().Reklamizlendi();
        // Reklamizlendi puts the light at 20 at once. The other resets are checked after one more
        // step.
        Assert.Equal(20, light.currentHealth);
        Play.Wait(0.02f);
        Assert.False(gm.GameOver || light.GameOver || light._Gameover.activeSelf);
        Assert.Equal(hero.startingHealth, hero.currentHealth);
        Assert.True(Play.Get<HandManager>().WaveBekleniyor);
        Play.Get<HandEkstras>().Reload();
        Play.Wait(0.02f);
        // The hero reads as false after Reload, which shows the scene was loaded anew.
        Assert.False(hero);
        Assert.Equal("Hand", Engine.ActiveScene);
        Play.Get<HandEkstras>().MenuLevel();
        Play.Wait(0.02f);
        // Reaching the menu is shown by a UIManager being present.
        Assert.NotNull(Play.Get<UIManager>());
    }
}
