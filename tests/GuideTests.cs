/*
 * Follows the Level1 guide through its five steps. Shown turns the five guide objects into a
 * string of 1s and 0s. Picking the AR15, placing a turret, walking and aiming each move the lit
 * step on by one, and after the last step all steps are hidden.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GuideTests
{
    static string Shown(GuideController g) =>
        string.Concat(new[] { g.Guide1, g.Guide2, g.Guide3, g.Guide4, g.Guide5 }.Select(o => o.activeSelf ? 1 : 0));

    [Fact]
    public void GuideAdvancesAsThePlayerPicksPlacesWalksAndFires()
    {
        Play.Load("Level1");
        // Dilimiz 1 is set after the load and before the wait, and the guide texts are then
        // expected to match LangEN.
        PlayerPrefs.SetInt("Dilimiz", 1);
        Play.Wait(0.3f);
        var g = Play.Get<GuideController>();
        Assert.Equal(new LangEN().GUiDE1, g.Guide1Text.text);
        Assert.Equal(new LangEN().GUiDE5, g.Guide5Text.text);
        // walking out of turn leaves step 1 shown
        Play.Stick("left", 1, 0);
        Play.Wait(0.1f);
        Play.Release("left");
        Assert.Equal("10000", Shown(g));
        Play.Get<WeaponSelection>().AR15Sec();
        Play.Wait(0.1f);
        Assert.Equal("01000", Shown(g));
        Play.Get<Tamirhane>().Kuledik();
        Play.Wait(0.2f);
        Assert.Equal("00100", Shown(g));
        Play.Stick("left", 1, 0);
        Play.Wait(0.1f);
        Play.Release("left");
        Assert.Equal("00010", Shown(g));
        Play.Stick("right", 1, 0);
        Play.Wait(0.1f);
        Play.Release("right");
        Assert.Equal("00001", Shown(g));
        // 3.2 s after the fifth step, no step is shown.
        Play.Wait(3.2f);
        Assert.Equal("00000", Shown(g));
    }
}
