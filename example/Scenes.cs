// The host's part: builds in code what Unity keeps as scene assets (objects, components and
// their inspector values) and registers each scene with the stand-in's Engine.
using System;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Main and Menu share index 1 and one builder, so either name yields the same menu. The level
    /// arguments chain Level1 to Level2 to Hand to Main, give the chef to Level2 only and the hand
    /// setup to Hand only.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene("Languages", 0, () => { Common(); Obj("Languages").AddComponent<Languages>(); });
        Engine.AddScene("Main", 1, Menu);
        Engine.AddScene("Menu", 1, Menu);
        Engine.AddScene("Level1", 2, () => Level("Level1", "Level2", false, false));
        Engine.AddScene("Level2", 3, () => Level("Level2", "Hand", true, false));
        Engine.AddScene("Hand", 4, () => Level("Hand", "Main", false, true));
    }

    /// <summary>
    /// Every scene builder calls this first.
    /// </summary>
    static void Common()
    {
        Comp<SoundManager>("SoundManager");
        Comp<SoundManager2>("SoundManager2");
        Comp<UnlockAchievGPS>("UnlockAchievGPS");
    }

    static void Menu()
    {
        Common();
        var u = Obj("UIManager").AddComponent<UIManager>();
        u.dailyRewardBtn = Obj("DailyRewardBtn", u.gameObject);
        u.dailyRewardBtn.AddComponent<Button>();
        u.dailyRewardBtnText = Label("DailyRewardBtnText", u.dailyRewardBtn);
        u.rewardUI = Obj("RewardUI", u.gameObject, active: false);
        Fill(u.rewardUI.AddComponent<RewardUIController>());
        u.OylamaSayfasi = Obj("OylamaSayfasi", u.gameObject, active: false);
        Fill(u);
        Comp<WellaZo.DailyRewardController>("DailyRewardController").rewards = new[] { 10, 23, 37, 50 };
        Comp<WellaZo.BiziOyla>("BiziOyla");
        var so = Comp<SoundOnOff>("SoundOnOff");
        foreach (var f in new[] { "MusicOnimg", "MusicOffimg", "EffOnimg", "EffOffimg" })
        {
            var img = Obj(f, so.gameObject);
            img.AddComponent<Image>();
            Set(so, f, img);
        }
        Comp<ShopManager>("ShopManager");
        Comp<ShopTexts>("ShopTexts");
        Comp<TotalCash>("TotalCash");
        Comp<BuyManager>("BuyManager");
        var a = Comp<Achivements>("Achivements");
        // Ten labels reading "earned" start hidden, and Set binds each one to the Achivements
        // field Check1 to Check10.
        for (int i = 1; i <= 10; i++)
        {
            var check = Label("Check" + i, a.gameObject, "earned").gameObject;
            check.SetActive(false);
            Set(a, "Check" + i, check);
        }
        Comp<AchiLanguager>("AchiLanguager");
        Comp<Hosgeldin>("Hosgeldin");
    }

    /// <summary>
    /// The parent is set with worldPositionStays false and x, y are written as localPosition, so
    /// they are offsets from the parent. SetActive comes last, after the tag.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, string tag = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        if (tag != null) go.tag = tag;
        go.SetActive(active);
        return go;
    }

    static Text Label(string name, GameObject parent, string text = "")
    {
        var t = Obj(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    static GameObject Box(GameObject go, float w, float h, bool trigger = false, bool body = false)
    {
        var b = go.AddComponent<BoxCollider2D>();
        b.size = new Vector2(w, h);
        b.isTrigger = trigger;
        // A Rigidbody2D is added only when body is true, while Circle always adds one.
        if (body) go.AddComponent<Rigidbody2D>();
        return go;
    }

    static GameObject Circle(GameObject go, float r, bool trigger)
    {
        var c = go.AddComponent<CircleCollider2D>();
        c.radius = r;
        c.isTrigger = trigger;
        go.AddComponent<Rigidbody2D>();
        return go;
    }

    static GameObject Prefab(GameObject root)
    {
        Engine.MakePrefab(root);
        return root;
    }

    static T Comp<T>(string name, GameObject parent = null) where T : Component => Fill(Obj(name, parent).AddComponent<T>());

    /// <summary>
    /// Only public fields are found. A wrong name makes GetField return null, and the SetValue call
    /// then throws.
    /// </summary>
    static void Set(object c, string field, object value) => c.GetType().GetField(field).SetValue(c, value);

    /// <summary>
    /// A public field of one of these types gets a new child object carrying that component.
    /// </summary>
    static readonly Type[] Leaf = { typeof(Text), typeof(Button), typeof(Slider), typeof(Image), typeof(ParticleSystem),
        typeof(Animator), typeof(AudioSource), typeof(SpriteRenderer) };

    /// <summary>
    /// Fields that are already set are left alone, so callers assign what they need first and Fill
    /// creates only the rest; with names in only, it touches just those fields. Fill(gm) with no
    /// names gives each still-null leaf field its own child of gm's object, named after the field.
    /// </summary>
    static T Fill<T>(T c, GameObject parent = null, params string[] only) where T : Component
    {
        foreach (var f in c.GetType().GetFields())
        {
            // A value-type field boxes to a non-null object, so ints, bools and structs are never
            // touched.
            if (f.IsStatic || f.GetValue(c) != null || (only.Length > 0 && Array.IndexOf(only, f.Name) < 0)) continue;
            if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip(f.Name));
            else if (Array.IndexOf(Leaf, f.FieldType) >= 0) f.SetValue(c, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(f.FieldType)
                .Invoke(Obj(f.Name, parent ?? c.gameObject), null));
        }
        return c;
    }
}
