/*
 * Loads Level1 and steps the engine to check small scene parts: a Line renderer tracking its two
 * ends, a Mover bobbing between two heights, the GeriSayimilkWave text, a trail that clears
 * itself, an EnemySpawnAi that reports to the Spawner-tagged object, and captions in the language
 * stored under Dilimiz.
 */
using UnityEngine;
using Xunit;

public class PartsTests
{
    class SpawnerProbe : MonoBehaviour
    {
        /// <summary>
        /// Set by the private killEnemy, which is reachable only through SendMessage; -1 cannot be
        /// mistaken for the expected id 4.
        /// </summary>
        public int killed = -1;
        void killEnemy(int id) => killed = id;
    }

    [Fact]
    public void LineFollowsItsEndsMoverBobsAndCountdownEnds()
    {
        Play.Load("Level1");
        var mover = GameObject.Find("Mover").transform;
        var line = Play.Get<Line>();
        var count = Play.Get<GeriSayimilkWave>();
        // low starts above and high below the mover's range, so the first step replaces both.
        float low = 9, high = 0;
        for (int i = 0; i < 300; i++)
        {
            Engine.Step();
            low = System.Math.Min(low, mover.position.y);
            high = System.Math.Max(high, mover.position.y);
            if (i == 50) Assert.Equal("2", count._sayimText.text);
        }
        Assert.InRange(high, 2.95f, 3.05f);
        Assert.InRange(low, 0.45f, 0.55f);
        Assert.True(line.line.GetPosition(1) == mover.position);
        Assert.True(line.line.GetPosition(0) == line.gameObject1.transform.position);
        // Unity's overloaded == treats a destroyed component as null, so the countdown must have
        // removed itself within the 300 steps.
        Assert.True(count == null);
    }

    [Fact]
    public void TrailAndSpawnedMonsterRemoveThemselves()
    {
        Play.Load("Level1");
        Play.Wait(0.02f);
        var missile = Object.Instantiate(Play.Get<ArmRotation>().GudumluGun.Bullet, new Vector3(0, 50, 0), Quaternion.identity);
        var trail = GameObject.Find("Trail");
        Play.Wait(1.9f);
        Assert.True(trail != null);
        Play.Wait(0.2f);
        // The trail disappears between 1.9 and 2.1 s, while the missile object still exists.
        Assert.True(trail == null && missile != null);

        var probe = new GameObject("Spawner") { tag = "Spawner" }.AddComponent<SpawnerProbe>();
        var monster = new GameObject("Spawned");
        monster.AddComponent<EnemySpawnAi>();
        Play.Wait(0.02f);
        monster.SendMessage("setName", 4);
        monster.SendMessage("removeMe");
        Play.Wait(0.02f);
        Assert.Equal(4, probe.killed);
        Assert.True(monster == null);
    }

    [Fact]
    public void SelectionAndGameOverCaptionsComeInTheChosenLanguage()
    {
        Play.Load("Level1");
        PlayerPrefs.SetInt("Dilimiz", 2);
        Play.Wait(0.02f);
        var tr = new LangTR();
        var ls = Play.Get<LevelSelection>();
        var gl = Play.Get<GaminLanguages>();
        Assert.Equal(new[] { tr.SLAHSEC, tr.KULESEC, tr.HAZR }, new[] { ls.silahsec.text, ls.kulesec.text, ls.Hazir.text });
        Assert.Equal(new[] { tr.GAMEOVERTitle, tr.GAMEWinnerTitle, tr.GamePaused, tr.Continue },
            new[] { gl.GAMEOVERTitle.text, gl.GAMEWinnerTitle.text, gl.GamePaused.text, gl.Continue.text });
    }
}
