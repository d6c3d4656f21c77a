/*
 * Checks the Main menu's SoundOnOff switches. They store Music and Eff as 1 for off and 0 for on,
 * show the matching images, mute the music and keep effects silent on both sound managers, and
 * keep that state across a reload of Main. Also checks that the games-service sign-in is asked
 * only once.
 */
using UnityEngine;
using Xunit;

public class MenuPartsTests
{
    [Fact]
    public void SoundSwitchesAreStoredShownAndSilenceMusicAndEffects()
    {
        Play.Load("Main");
        Play.Wait(0.1f);
        var so = Play.Get<SoundOnOff>();
        var sm = SoundManager.instance;
        // GrabDailyReward and RandomizeSfx play effects on the two managers, so the switches can
        // be seen to silence them afterwards.
        Play.Get<UIManager>().GrabDailyReward();
        SoundManager2.instance2.RandomizeSfx(new AudioClip("hit"));
        Assert.True(sm.musicSource.isPlaying && sm.efxSource.isPlaying && SoundManager2.instance2.efxSource.isPlaying);
        so.MusicOff();
        so.EffOff();
        Assert.Equal(1, PlayerPrefs.GetInt("Music"));
        Assert.Equal(1, PlayerPrefs.GetInt("Eff"));
        Assert.True(so.MusicOffimg.activeSelf && !so.MusicOnimg.activeSelf && so.EffOffimg.activeSelf && !so.EffOnimg.activeSelf);
        Assert.True(sm.musicSource.mute);
        Play.Get<UIManager>().GrabDailyReward();
        SoundManager2.instance2.RandomizeSfx(new AudioClip("hit"));
        Assert.False(sm.efxSource.isPlaying);
        Assert.False(SoundManager2.instance2.efxSource.isPlaying);

        // Reloading Main shows the stored off state is read back: the images stay off and the
        // music does not start.
        Engine.LoadScene("Main");
        Play.Wait(0.1f);
        so = Play.Get<SoundOnOff>();
        Assert.True(so.MusicOffimg.activeSelf && !so.MusicOnimg.activeSelf && so.EffOffimg.activeSelf && !so.EffOnimg.activeSelf);
        Assert.False(SoundManager.instance.musicSource.isPlaying);

        so.MusicOn();
        so.EffOn();
        Assert.Equal(0, PlayerPrefs.GetInt("Music") + PlayerPrefs.GetInt("Eff"));
        Assert.True(so.MusicOnimg.activeSelf && !so.MusicOffimg.activeSelf && so.EffOnimg.activeSelf && !so.EffOffimg.activeSelf);
        Assert.False(SoundManager.instance.musicSource.mute);
        Play.Get<UIManager>().GrabDailyReward();
        SoundManager2.instance2.RandomizeSfx(new AudioClip("hit"));
        Assert.True(SoundManager.instance.efxSource.isPlaying && SoundManager2.instance2.efxSource.isPlaying);
        // After switching back on, a reload starts the music again.
        Engine.LoadScene("Main");
        Play.Wait(0.1f);
        Assert.True(SoundManager.instance.musicSource.isPlaying);
    }

    [Fact]
    public void SignInIsAskedOncePerAppSession()
    {
        // Hosgeldin.once is reset so that the first load asks for sign-in. The reload of Main must
        // not ask again, leaving one sign-in.
        Hosgeldin.once = false;
        Play.Load("Main");
        Play.Wait(0.1f);
        Engine.LoadScene("Main");
        Play.Wait(0.1f);
        Assert.Equal(1, Social.SignIns);
        Assert.True(Social.localUser.authenticated);
    }
}
