/*
 * Checks the remove_ads purchase against the wave 5 ad: an unpaid PurchaseRemoveAds call leaves
 * ReklamUcretleriAlinmistir at 0, a processed remove_ads product sets it to 1 and wave 5 then
 * shows no ad, while without it wave 5 logs exactly one ad before monsters spawn.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class PurchaseTests
{
    // Ends wave 4 with no monster left, so wave 5 opens as in play.
    static EnemyManager ReachWave5()
    {
        Play.Wait(0.1f);
        var em = Play.Get<EnemyManager>();
        em.WaveNumber = 4;
        em.TotalEnemy = em.Seviye1DusmanSayisi;
        Play.Wait(0.1f);
        Assert.Equal(5, em.WaveNumber);
        return em;
    }

    [Fact]
    public void RemoveAdsUnpaidChangesNothingAndAPaidPurchaseLiftsTheWave5Hold()
    {
        Play.Load("Main");
        Play.Wait(0.1f);
        var ui = Play.Get<UIManager>();
        ui.PurchaseRemoveAds();
        Play.Wait(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("ReklamUcretleriAlinmistir"));

        ui.ProcessPurchase(new PurchaseEventArgs(new Product("remove_ads")));
        Assert.Equal(1, PlayerPrefs.GetInt("ReklamUcretleriAlinmistir"));
        // Engine.LoadScene is used instead of Play.Load so the engine is not reset between the two
        // scenes.
        Engine.LoadScene("Level1");
        var em = ReachWave5();
        var gm = Play.Get<GameManager>();
        Assert.False(gm.reklamzamani);
        Assert.False(gm.reklamgosterildi);
        Play.Wait(7.5f);
        Assert.True(em.TotalEnemy > 0);
    }

    [Fact]
    public void Wave5ShowsOneAdThenTheWaveSpawns()
    {
        var console = System.Console.Out;
        var log = new StringWriter();
        try
        {
            Play.Load("Level1");
            System.Console.SetOut(log);
            var em = ReachWave5();
            var gm = Play.Get<GameManager>();
            Assert.True(gm.reklamgosterildi);
            Assert.False(gm.reklamzamani);
            Assert.Equal(0, em.TotalEnemy);
            Play.Wait(7.5f);
            Assert.True(em.TotalEnemy > 0);
        }
        finally { System.Console.SetOut(console); }
        // Exactly one piece after an [ads] marker may begin with video shown, so exactly one ad
        // was shown.
        Assert.Single(log.ToString().Split("[ads]"), s => s.StartsWith(" video shown"));
    }
}
