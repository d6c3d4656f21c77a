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
        Assert.Equal(10, PlayerPrefs.GetInt("Dilimiz"));
        Assert.Equal("Main", Engine.ActiveScene);
        Assert.Equal(new LangRU().Play, Play.Get<UIManager>().playtext.text);
    }
}
