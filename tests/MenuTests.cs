/*
 * Tests the Main menu and shop. The UIManager texts follow the stored language. The daily reward
 * is rounded down to a multiple of 5, paid into TotalParamiz and EkTotalParamiz, and then locked
 * for six hours. Also covered are the six-hour rate reminder, shop prices and buys with the
 * store-use bonus, achievement check marks and reports to the games service. Menu opens Main with
 * code 1 and a given bar count, and Ahead gives how far a stored time lies ahead of now.
 */
using System;
using System.Linq;
using UnityEngine;
using WellaZo;
using Xunit;

public class MenuTests
{
    static UIManager Menu(int bars = 0)
    {
        Play.Load("Main");
        PlayerPrefs.SetInt("Dilimiz", 1);
        PlayerPrefs.SetInt("TotalParamiz", bars);
        return Play.Get<UIManager>();
    }

    /// <summary>
    /// The stored string is a DateTime.ToBinary value written as a long, the same form the rate
    /// test writes.
    /// </summary>
    static TimeSpan Ahead(string key) => DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key))) - DateTime.Now;

    [Fact]
    public void TheMenuSpeaksPlaysMusicAndGrabsTheDueRewardIntoTheShop()
    {
        var u = Menu();
        Play.Wait(0.1f);
        Assert.Equal(new[] { Lang.Get.Play, Lang.Get.Upgrade, Lang.Get.Shop, Lang.Get.Achivement },
            new[] { u.playtext.text, u.upgradetext.text, u.shoptext.text, u.achivementtext.text });
        Assert.True(SoundManager.instance.musicSource.isPlaying);
        Assert.Equal(Lang.Get.GrabRewards, u.dailyRewardBtnText.text);
        // With zero bars the basic-bullet button is off. After the reward is paid it is on.
        Assert.False(Play.Get<ShopManager>().ButtonBasicBullet.interactable);

        u.GrabDailyReward();
        Play.Wait(0.1f);
        Assert.True(u.rewardUI.activeSelf);
        int amount = int.Parse(u.rewardUI.GetComponent<RewardUIController>().rewardText.text);
        Assert.True(amount > 0 && amount % 5 == 0);
        Assert.Equal(amount, PlayerPrefs.GetInt("TotalParamiz"));
        Assert.Equal(amount, PlayerPrefs.GetInt("EkTotalParamiz"));
        // The button then counts down from six hours, with the seconds allowed anywhere from 50 to
        // 59.
        Assert.Matches(@"^REWARD IN 05:59:5\d$", u.dailyRewardBtnText.text);
        Assert.True(Play.Get<ShopManager>().ButtonBasicBullet.interactable);

        u.HideRewardUI();
        Assert.False(u.rewardUI.activeSelf);
    }

    [Fact]
    public void AnOddRewardIsRoundedDownAndAnEarlyPressOnlyClicks()
    {
        var u = Menu();
        Play.Wait(0.1f);
        // A one-item rewards list makes the payout fixed: 23 is rounded down to 20.
        DailyRewardController.Instance.rewards = new[] { 23 };
        u.GrabDailyReward();
        Assert.Equal("20", u.rewardUI.GetComponent<RewardUIController>().rewardText.text);
        Assert.Equal(20, PlayerPrefs.GetInt("TotalParamiz"));
        u.HideRewardUI();
        string next = PlayerPrefs.GetString("WELLAZO_NEXT_DAILY_REWARD_TIME");
        var efx = SoundManager.instance.efxSource;
        efx.Stop();

        // A press before the next reward time only plays the click. The bars and the stored next
        // time stay the same.
        u.GrabDailyReward();
        Play.Wait(0.1f);
        Assert.True(efx.isPlaying);
        Assert.Equal(u._clicked, efx.clip);
        Assert.False(u.rewardUI.activeSelf);
        Assert.Equal(20, PlayerPrefs.GetInt("TotalParamiz"));
        Assert.Equal(20, PlayerPrefs.GetInt("EkTotalParamiz"));
        Assert.Equal(next, PlayerPrefs.GetString("WELLAZO_NEXT_DAILY_REWARD_TIME"));
    }

    [Fact]
    public void FirstLaunchStartsTheSixHourRateTimerWithThePageClosed()
    {
        var u = Menu();
        Play.Wait(1);
        Assert.Equal(1, PlayerPrefs.GetInt("ilkkezoyunda"));
        var ahead = Ahead("WELLAZO_NEXT_DAILY_OYLA_TIME");
        // On first launch ilkkezoyunda becomes 1 and the rate time is set six hours ahead, to
        // within a minute.
        Assert.InRange(ahead, TimeSpan.FromHours(6) - TimeSpan.FromMinutes(1), TimeSpan.FromHours(6));
        Assert.False(u.OylamaSayfasi.activeSelf);
    }

    [Fact]
    public void ADueRateReminderOpensTheRatePage()
    {
        var u = Menu();
        // A rate time a minute in the past, with the first-launch flag already set, opens the rate
        // page.
        PlayerPrefs.SetString("WELLAZO_NEXT_DAILY_OYLA_TIME", DateTime.Now.AddMinutes(-1).ToBinary().ToString());
        PlayerPrefs.SetInt("ilkkezoyunda", 1);
        Play.Wait(0.1f);
        Assert.True(u.OylamaSayfasi.activeSelf);
    }

    [Fact]
    public void TheShopShowsPricesAndABuySpendsThemAndUnlocksTheStoreAchievementOnce()
    {
        Menu(10);
        Play.Wait(0.1f);
        var s = Play.Get<ShopManager>();
        // With 10 bars, basic costs 2 and homing 20, so the basic and monster-tower buttons are on
        // and the homing one is off.
        Assert.Equal(("2", "20"), (s.TBasicBulletPrice.text, s.TGudumBulletPrice.text));
        Assert.Equal("CURRENTLY : 500", s.SuandaBasicBullet.text);
        Assert.Equal(Lang.Get.AR15, Play.Get<ShopTexts>().AR15.text);
        Assert.Equal("10", Play.Get<BuyManager>()._paramiz.text);
        Assert.True(s.ButtonBasicBullet.interactable && s.ButtonMonsterTower.interactable);
        Assert.False(s.ButtonGudumBullet.interactable);

        s.BuyBasicBullet();
        Play.Wait(0.1f);
        // A basic buy adds 25 to exBasicBullet (500 to 525) and costs 2. The first use of the
        // store also pays a 5-bar bonus, so 10 - 2 + 5 = 13, and sets EkStoreUsingBool.
        Assert.Equal(25, PlayerPrefs.GetInt("exBasicBullet"));
        Assert.Equal("CURRENTLY : 525", s.SuandaBasicBullet.text);
        Assert.Equal(10 - 2 + 5, PlayerPrefs.GetInt("TotalParamiz"));
        Assert.Equal("13", Play.Get<TotalCash>()._TotalCashText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("EkStoreUsingBool"));

        s.BuyLawaBullet();
        Play.Wait(0.1f);
        // The second buy must not report the store achievement again, and only the 5-bar bonus
        // counts toward EkTotalParamiz.
        Assert.Single(Social.Reported);
        Assert.Equal(5, PlayerPrefs.GetInt("EkTotalParamiz"));
    }

    [Fact]
    public void TheStoreBonusStaysSpendableAfterTheNextBuy()
    {
        Menu(10);
        Play.Wait(0.1f);
        var s = Play.Get<ShopManager>();
        s.BuyBasicBullet();
        Play.Wait(0.1f);
        s.BuyBasicBullet();
        // The second buy spends from the total that includes the bonus: 13 - 2 = 11.
        Assert.Equal(10 - 2 + 5 - 2, PlayerPrefs.GetInt("TotalParamiz"));
    }

    [Fact]
    public void CheckMarksFollowTheStoredFlagsAndCaptionsTheLanguage()
    {
        Menu();
        foreach (var key in new[] { "EkEnemyDeathBool", "EkWinGameBool", "EkEnemyDeathBool3", "EkTotalParamizBool", "ekCheckTurretKacBool" })
            PlayerPrefs.SetInt(key, 1);
        Play.Wait(0.1f);
        var a = Play.Get<Achivements>();
        // The five flags set must light exactly checks 1, 2, 4, 7 and 8, and the rest stay off.
        Assert.Equal(new[] { true, true, false, true, false, false, true, true, false, false },
            new[] { a.Check1, a.Check2, a.Check3, a.Check4, a.Check5, a.Check6, a.Check7, a.Check8, a.Check9, a.Check10 }.Select(c => c.activeSelf));
        var l = Play.Get<AchiLanguager>();
        Assert.Equal((Lang.Get.AC1, Lang.Get.AC10BOT), (l.AC1.text, l.AC10BOT.text));
    }

    [Fact]
    public void AnUnlockReachesTheGamesServiceInASceneWithoutItsObject()
    {
        Menu(10);
        // Even with the UnlockAchievGPS object destroyed, the first buy must still report its id
        // to the games service.
        UnityEngine.Object.Destroy(GameObject.Find("UnlockAchievGPS"));
        Play.Wait(0.1f);
        Assert.Null(Play.Get<UnlockAchievGPS>());
        Play.Get<ShopManager>().BuyBasicBullet();
        Play.Wait(0.1f);
        Assert.Equal(new[] { "ACHIEVEMENT_ID_PLACEHOLDER" }, Social.Reported);
    }
}
