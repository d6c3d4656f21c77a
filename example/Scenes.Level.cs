// The host's part: builds in code what Unity keeps as the level scene assets (Level1, Level2 with
// the chef boss, and the hand level), their prefabs and inspector values.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds one level. chef adds the boss, but the hand branch returns before the boss is built.
    /// hand swaps the wave setup for HandGameManager.
    /// </summary>
    static void Level(string name, string next, bool chef, bool hand)
    {
        Common();
        var ui = Obj("Canvas");
        Label("MonumentHealth", ui);
        Label("CharacterHealth", ui);
        // One banner Text, first reading WAVE, is shared by HandManager and, outside the hand
        // level, by EnemyManager.
        var banner = Label("WaveSayiGosterAc", ui, "WAVE").gameObject;
        var over = Obj("GameOver", ui, active: false);
        var win = Obj("GameWin", ui, active: false);
        var pause = Obj("Pause", ui, active: false);
        var gl = Obj("GaminLanguages", ui).AddComponent<GaminLanguages>();
        // The order matters. The named game-over and win fields are created first under their own
        // screens, so the unnamed Fill(gl, pause) that follows finds only the fields still null
        // and puts them under Pause.
        Fill(gl, over, "GAMEOVERTitle", "GAMEOVERPlayoptions", "GAMEOVERWatchVideo", "GAMEOVERWatchVideoBot", "Yada", "PlayAgain");
        Fill(gl, win, "GAMEWinnerTitle", "GAMEWinCompleted", "GAMEWinMenu", "GAMEWinNextLevel");
        Fill(gl, pause);
        Fill(Obj("GeriSayimilkWave", ui).AddComponent<GeriSayimilkWave>());

        // Ground is 60 wide with its top at y 0. GameLeft spans x -30 to 0 and GameRight 0 to 30,
        // both as triggers. The two DeathColl triggers stand at x ±24, inside those halves.
        Box(Obj("Ground", null, 0, -0.5f, "Ground"), 60, 1);
        Box(Obj("GameLeft", null, -15, 5, "GameLeft"), 30, 20, true);
        Box(Obj("GameRight", null, 15, 5, "GameRight"), 30, 20, true);
        Box(Obj("DeathCollLeft", null, -24, 5, "DeathColl"), 2, 30, true);
        Box(Obj("DeathCollRight", null, 24, 5, "DeathColl"), 2, 30, true);
        Obj("BinaKosesi", null, 1.5f, 3, "BinaKosesi");
        Obj("BinaKosesiLeft", null, -1.5f, 3, "BinaKosesiLeft");
        Obj("Go1", null, 0, 8, "Go1");
        var light = Box(Obj("Light", null, 0, 1.5f, "AnaTower"), 2, 3, true);
        // FirePivot sits 1.5 above Light's centre, so at world (0, 3), the top edge of Light's 2
        // by 3 box.
        var fire = Obj("FirePivot", light, 0, 1.5f);
        var mover = Obj("Mover", null, 6, 1);
        mover.AddComponent<Mover>().speed = 1;
        var line = Obj("Line");
        line.AddComponent<LineRenderer>();
        var ln = line.AddComponent<Line>();
        ln.gameObject1 = light;
        ln.gameObject2 = mover;

        // Shot makes a square box of the given side with a body. Among these projectiles only Lava
        // and Spark are triggers.
        var bullet = Shot("Bullet", "Bullet", 0.2f, false);
        bullet.AddComponent<MoveBullet>().speed = 30;
        var mini = Shot("LightMini", "LightMini", 0.2f, false);
        mini.AddComponent<MoveBullet>().speed = 30;
        var lava = Shot("Lava", "LavGun", 2.5f, true);
        lava.AddComponent<MoveLav>().speed = 10;
        var spark = Shot("Spark", "ElektrikBullet", 0.3f, true);
        spark.AddComponent<ElektrikBullet>().speed = 30;
        var egg = Circle(Obj("Egg"), 0.3f, true);
        var mb = egg.AddComponent<MoveBomb>();
        mb.speed = 8;
        // PatlamaEff is assigned before Fill, so Fill keeps it and creates only the rest.
        // LightBomb's _bullet below works the same way.
        mb.PatlamaEff = Obj("PatlamaEff", egg);
        Fill(mb);
        var missile = Circle(Obj("Missile", null, 0, 0, "BulletGudumlu"), 0.3f, true);
        Fill(missile.AddComponent<GudumLuHome>());
        Obj("Trail", missile).AddComponent<GudumluYolSilici>();
        var bomb = Circle(Obj("LightBomb", null, 0, 0, "LightBomber"), 0.4f, true);
        var lb = bomb.AddComponent<LightBomb>();
        lb._bullet = Obj("Visual", bomb);
        Fill(lb);
        // Each projectile root is handed to Prefab only after its children are attached.
        foreach (var s in new[] { bullet, mini, lava, spark, egg, missile, bomb }) Prefab(s);

        var hero = Box(Obj("Player", null, -3, 3, "Player"), 1, 2, false, true);
        // Passing ui makes Fill put the leaf components of Player and CurrentBullet under the
        // canvas rather than on the hero.
        var p = Fill(hero.AddComponent<Player>(), ui);
        var pi = hero.AddComponent<PlayerInput>();
        hero.AddComponent<Controller2D>();
        var cb = hero.AddComponent<CurrentBullet>();
        cb.TotalBasicBullet = 500; cb.TotalLavBullet = 100; cb.TotalBombBullet = 25; cb.TotalGudumluBullet = 7;
        cb.TotalShotgunBullet = 50; cb.TotalElektrikBullet = 50; cb.TotalLightMiniBullet = 50; cb.TotalLightBomberBullet = 3;
        Fill(cb, ui);
        pi.leftJoystick = Obj("LeftJoystick", ui, 150, 150).AddComponent<LeftJoystick>();
        var arm = Obj("Arm", hero);
        var ar = Fill(arm.AddComponent<ArmRotation>());
        ar.p_Script = p;
        ar.rightJoystick = Obj("RightJoystick", ui, 1770, 150).AddComponent<RightJoystick>();
        cb._Armer = ar;
        Obj("Head", hero, 0, 1).AddComponent<KafaPivot>()._Armer = ar;
        Obj("Arms", hero).AddComponent<KollarPivot>()._Armer = ar;
        var sel = Obj("Selection", ui);
        var ws = Fill(sel.AddComponent<WeaponSelection>());
        ws.TrueRenk = new Color(0, 1, 0, 1);
        ws.FalseRenk = new Color(1, 1, 1, 1);
        ws.UcFazlaRenk = ws.UcFazlaRenkAyni = new Color(1, 0, 0, 1);
        Fill(sel.AddComponent<LevelSelection>());
        // Four parallel arrays, one entry per gun, are read with the same i. For i = 4: object
        // ShotGun, Shooting field Shotgun set true, the bullet prefab and rate 0.3,
        // ArmRotation.ShotGun gets the Shooting and WeaponSelection.PompGun gets the object. Each
        // name list must match its own class's field names.
        string[] guns = { "BasicGun", "LavGun", "BombGun", "GudumluGun", "ShotGun", "ElektrikGun", "LightMiniGun", "LightBomberGun" };
        string[] picks = { "BasicGun", "LavGun", "BombGun", "GudumGun", "PompGun", "ElektrikGun", "LightMiniGun", "LightBomberGun" };
        string[] kinds = { "BasicBullet", "LavGun", "BombGun", "GudumluGun", "Shotgun", "ElektrikGun", "LightMiniGun", "LightBomberGun" };
        GameObject[] shots = { bullet, lava, egg, missile, bullet, spark, mini, bomb };
        float[] rates = { 0.1f, 0.1f, 0.5f, 0.5f, 0.3f, 0.2f, 0.2f, 1 };
        for (int i = 0; i < 8; i++)
        {
            // Guns start inactive, 0.8 below the arm, each with its FirePoint a further 0.6 down.
            var g = Obj(guns[i], arm, 0, -0.8f, active: false);
            var s = g.AddComponent<Shooting>();
            Set(s, kinds[i], true);
            s.Bullet = shots[i];
            s.FireRate = rates[i];
            s._Armer = ar;
            s.FirePoint = Obj("FirePoint", g, 0, -0.6f).transform;
            s.FirePoint.gameObject.AddComponent<SilahUcu>();
            Set(ar, guns[i], s);
            Set(ws, picks[i], g);
        }

        var turret = Box(Obj("Turret", null, 0, 0, "Tower"), 1, 1, false, true);
        turret.AddComponent<HealthScipt>().startingHealth = 500;
        var tc = turret.AddComponent<TurretChecker>();
        tc.Bullet = bullet;
        tc.FirePoint = Obj("FirePoint", turret, 0, 0.5f).transform;
        // The turret's Range is a 16 by 10 trigger. The barricade below gets 1500 health, against
        // 500 for the turret and for the monster tower.
        tc._dusmanvar = Box(Obj("Range", turret), 16, 10, true).AddComponent<DusmanVarmiTower>();
        var bar = Box(Obj("Barricade", null, 0, 0, "Barikat"), 1, 6.2f, false, true);
        bar.AddComponent<HealthScipt>().startingHealth = 1500;
        bar.AddComponent<BarikatScript>().BozulduParticle = Obj("BozulduParticle", bar, active: false);
        var tower = Box(Obj("MonsterTower", null, 0, 0, "Tower"), 1, 1, false, true);
        tower.AddComponent<HealthScipt>().startingHealth = 500;
        Box(Obj("Ucu", tower, 0, -1, "MonsterTowerUcu"), 4, 3, true);
        var t = Fill(hero.AddComponent<Tamirhane>(), ui);
        t._Player = hero;
        t.Toolkit = 3;
        t.Turrets = new[] { Prefab(turret) };
        t.Baricades = Prefab(bar);
        t.MonsterTowers = Prefab(tower);
        // Only Level1 gets the guide. Each GuideN child receives its own GuideNText label, and the
        // last Fill puts any remaining leaf fields under Guide5.
        if (name == "Level1")
        {
            var gc = Obj("Guide", ui).AddComponent<GuideController>();
            gc.Guidesall = gc.gameObject;
            gc._silah = ar;
            gc._kule = t;
            gc._player = p;
            for (int i = 1; i <= 5; i++)
            {
                var g = Obj("Guide" + i, gc.gameObject);
                Set(gc, "Guide" + i, g);
                Fill(gc, g, "Guide" + i + "Text");
            }
            Fill(gc, gc.Guide5);
        }

        var hm = Obj("HandManagerSpawner").AddComponent<HandManager>();
        var hp = Box(Obj("Hand", null, 0, 0, "Enemy"), 1, 1, false, true);
        hp.AddComponent<Animator>();
        var eh = hp.AddComponent<EnemyHand>();
        eh._full = hp;
        Fill(eh);
        hm.EnemyObjPack1 = new[] { Prefab(hp) };
        // Twelve start points, all at y -3. For i < 6, x = -6 - 2i gives five points from -8 to
        // -16. From 6 on, x = 2i - 4 gives seven points from 8 to 20.
        for (int i = 1; i <= 12; i++) Set(hm, "startPoint" + i, Obj("HandStart" + i, hm.gameObject, i < 6 ? -6 - 2 * i : 2 * i - 4, -3).transform);
        hm.WaveSayiGosterAc = banner;
        // The four counts are 3, 4, 5, 6 in the hand level and 1, 1, 1, 2 elsewhere.
        float[] n = hand ? new[] { 3f, 4, 5, 6 } : new[] { 1f, 1, 1, 2 };
        hm.Seviye1DusmanSayisi = n[0]; hm.Seviye2DusmanSayisi = n[1]; hm.Seviye3DusmanSayisi = n[2]; hm.Seviye4DusmanSayisi = n[3];

        // In the hand level, GameManager goes on its own object and is disabled. HandGameManager
        // on Light receives the screens, the hand manager, FirePivot and the 0.2 speed instead,
        // and the return skips EnemyManager, TotalScore, ExtraEklemeler and the chef.
        var gm = Fill((hand ? Obj("GameManager") : light).AddComponent<GameManager>());
        gm.DusmanHizi = 0.2f;
        gm.SimdikiLevelismi = name;
        gm.SonrakiLevelismi = next;
        if (hand)
        {
            gm.enabled = false;
            var h = light.AddComponent<HandGameManager>();
            h._Gameover = over;
            h._GameWin = win;
            h._managerenemy = hm;
            h.FirePivot = fire;
            h.DusmanHizi = gm.DusmanHizi;
            var he = Obj("HandEkstras").AddComponent<HandEkstras>();
            he._player = p;
            he._enemies = hm;
            he.nextlevelname = next;
            return;
        }
        gm._Gameover = over;
        gm._GameWin = win;
        gm._PauseScreen = pause;
        gm._handmanager = hm;
        gm.FirePivot = fire;
        var ts = Fill(win.AddComponent<TotalScore>());
        ts.GameWinnerCanvas = win;

        var em = Fill(Obj("EnemyManager").AddComponent<EnemyManager>());
        gm._managerenemy = em;
        em._manager = gm;
        em.WaveSayiGosterAc = banner;
        // Ground spawns stand at x ±18, y 0.45, and flying spawns at x ±14, y 6.
        em.startPointRight = Obj("StartRight", null, 18, 0.45f).transform;
        em.startPointLeft = Obj("StartLeft", null, -18, 0.45f).transform;
        em.startPointRightFly = Obj("StartRightFly", null, 14, 6).transform;
        em.startPointLeftFly = Obj("StartLeftFly", null, -14, 6).transform;
        em.Seviye1DusmanSayisi = 3; em.Seviye2DusmanSayisi = 4; em.Seviye3DusmanSayisi = 5; em.Seviye4DusmanSayisi = 6;
        string[] puans = { "Zkantamu", "Maluda", "Kletona", "Octupus", "Opranus", "Clonaryus", "Egzamur" };
        // Health rises by 25 per index, so Enemy1 has 100 and Enemy7 has 250. Enemy i gets the
        // EnemyPuans kind puans[i - 1].
        var e = Enumerable.Range(1, 7).Select(i => Monster("Enemy" + i, puans[i - 1], 75 + 25 * i, false)).ToArray();
        // e[5] is Enemy6. Its Eney6DeathBirth gets a 40-health EnemySmall prefab marked
        // KucukCanavar, count 3, with no EnemyPuans because its kind is null.
        var birth = e[5].AddComponent<Eney6DeathBirth>();
        birth.prefab = Prefab(Monster("EnemySmall", null, 40, false));
        birth.prefab.GetComponent<EnemyAi>().KucukCanavar = true;
        birth.numberOfObjects = 3;
        var fly = Monster("EnemyFly", "Octupus", 100, true);
        var drop = Circle(Obj("Bomb", fly, 0, -0.6f, "DusmanBomba"), 0.3f, false);
        // The flyer's bomb child is a non-trigger circle whose body is frozen in place.
        drop.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
        Fill(drop.AddComponent<DusmanUcakBombasi>());
        foreach (var m in e) Prefab(m);
        em.EnemyObjFly = new[] { Prefab(fly) };
        // Packs reuse the same prefabs: Enemy6 is in packs 1, 3 and 4, and Enemy1 is in packs 1
        // and 2.
        em.EnemyObjPack1 = new[] { e[1], e[0], e[5] };
        em.EnemyObjPack2 = new[] { e[2], e[3], e[0] };
        em.EnemyObjPack3 = new[] { e[4], e[6], e[5] };
        em.EnemyObjPack4 = new[] { e[3], e[4], e[6], e[5] };

        var x = Obj("ExtraEklemeler").AddComponent<ExtraEklemeler>();
        x._player = p;
        x._enemies = em;
        x._hands = hm;
        x._bullets = cb;
        x._tamirlik = t;
        x.nextlevelname = next;
        // Only Level2 passes chef. The boss is a frozen 2 by 3 body at (8, 4) with its own box as
        // _coll, and Light gets a second 2 by 3 trigger, Light2, for Ana2FixerTagger.
        if (!chef) return;
        Label("ChefHealthT", ui);
        var cg = Box(Obj("Chef", null, 8, 4), 2, 3, false, true);
        cg.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
        var ca = cg.AddComponent<EnemyChefBossAi>();
        ca.startingHealth = 500;
        ca._coll = cg.GetComponent<Collider2D>();
        ca._enemymanager = em;
        ca.DogumParticles = Obj("DogumParticles", cg);
        ca.OlumParticles = Obj("OlumParticles", cg);
        Fill(ca);
        var fx = light.AddComponent<Ana2FixerTagger>();
        fx.mother1 = light;
        fx.mother2 = Box(Obj("Light2", light), 2, 3, true);
        fx.FirePivot = fire;
        fx._manager = gm;
    }

    static GameObject Shot(string name, string tag, float size, bool trigger) => Box(Obj(name, null, 0, 0, tag), size, size, trigger, true);

    /// <summary>
    /// SpriteRenderer and Animator are added before Fill, so _anim is already set. When kind is
    /// given, it names the EnemyPuans bool field that is set true.
    /// </summary>
    static GameObject Monster(string name, string kind, int health, bool fly)
    {
        var m = Box(Obj(name, null, 0, 0, "Enemy"), 1, 1, false, true);
        m.AddComponent<SpriteRenderer>();
        var ai = m.AddComponent<EnemyAi>();
        ai._anim = m.AddComponent<Animator>();
        ai.startingHealth = health;
        ai.UcanCanavar = fly;
        Fill(ai);
        if (kind != null) Set(m.AddComponent<EnemyPuans>(), kind, true);
        return m;
    }
}
