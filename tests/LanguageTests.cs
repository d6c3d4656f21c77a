/*
 * Checks language choice. The Languages menu stores a code in Dilimiz and opens Main in that
 * language. With no code stored, the system UI culture picks the texts, and an unknown culture
 * gives LangTR. Level captions follow a stored code.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void ChoosingALanguageStoresItsCodeAndTheMenuSpeaksIt()
    {
        Play.Load("Languages");
        Play.Get<Languages>().RU();
        Play.Wait(0.1f);
        // RU stores code 10 before loading Main.
        Assert.Equal(10, PlayerPrefs.GetInt("Dilimiz"));
        Assert.Equal("Main", Engine.ActiveScene);
        Assert.Equal(new LangRU().Play, Play.Get<UIManager>().playtext.text);
    }

    [Fact]
    public void WithNoCodeStoredTheSystemLanguageDecidesAndAnUnknownOneFallsBackToTurkish()
    {
        // The culture is saved and restored in finally, so tests that follow keep the process
        // culture.
        var saved = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            Play.Load("Main");
            Play.Wait(0.1f);
            Assert.Equal(new LangFR().Play, Play.Get<UIManager>().playtext.text);
            Assert.Equal(new LangFR().Shop, Play.Get<UIManager>().shoptext.text);

            CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
            Play.Load("Main");
            Play.Wait(0.1f);
            Assert.Equal(new LangTR().Play, Play.Get<UIManager>().playtext.text);
        }
        finally { CultureInfo.CurrentUICulture = saved; }
    }

    [Fact]
    public void LevelCaptionsFollowTheStoredCode()
    {
        Play.Load("Level1");
        // Code 3 is set after the load and read after a wait, and the captions are expected to
        // match LangSP.
        PlayerPrefs.SetInt("Dilimiz", 3);
        Play.Wait(0.1f);
        var sp = new LangSP();
        Assert.Equal(sp.GAMEOVERTitle, Play.Get<GaminLanguages>().GAMEOVERTitle.text);
        Assert.Equal(sp.GAMEWinNextLevel, Play.Get<GaminLanguages>().GAMEWinNextLevel.text);
        Assert.Equal(sp.GUiDE1, Play.Get<GuideController>().Guide1Text.text);
        Assert.Equal(sp.HAZRSN, Play.Get<GuideController>().HazirsinText.text);
    }
}
