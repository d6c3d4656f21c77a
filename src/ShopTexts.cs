/*
 * Fills the shop's item labels once at start. Each name label takes its text from the current
 * Lang.Get strings, and each description label gets a hard-coded "+N " prefix before its localized
 * text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopTexts : MonoBehaviour
{
    public Text AR15;
    public Text EGGBOMB;
    public Text GUDUMBOMB;
    public Text LAWAGUN;
    public Text KULECAN;
    public Text BARRKAT;
    public Text KARAKTERCAN;
    public Text KARAKTERHZ;
    public Text MERMGUCU;
    public Text SHOTGUN;
    public Text LGHTMNi;
    public Text LGHTBOMB;
    public Text ELEKTRK;
    public Text MONSTERTOWER;

    public Text AR15BOT;
    public Text EGGBOMBBOT;
    public Text GUDUMBOMBBOT;
    public Text LAWAGUNBOT;
    public Text KULECANBOT;
    public Text BARRKATBOT;
    public Text KARAKTERCANBOT;
    public Text KARAKTERHZBOT;
    public Text MERMGUCUBOT;
    public Text SHOTGUNBOT;
    public Text LGHTMNiBOT;
    public Text LGHTBOMBBOT;
    public Text ELEKTRKBOT;
    public Text MONSTERTOWERBOT;

    /// <summary>
    /// Runs only once, so the labels keep the language that is active at start; a later language
    /// switch does not update them.
    /// </summary>
    void Start ()
    {
        AR15.text = Lang.Get.AR15;
        EGGBOMB.text = Lang.Get.EGGBOMB;
        GUDUMBOMB.text = Lang.Get.GUDUMBOMB;
        LAWAGUN.text = Lang.Get.LAWAGUN;
        KULECAN.text = Lang.Get.KULECAN;
        BARRKAT.text = Lang.Get.BARRKAT;
        KARAKTERCAN.text = Lang.Get.KARAKTERCAN;
        KARAKTERHZ.text = Lang.Get.KARAKTERHZ;
        MERMGUCU.text = Lang.Get.MERMGUCU;
        SHOTGUN.text = Lang.Get.SHOTGUN;
        LGHTMNi.text = Lang.Get.LGHTMNi;
        LGHTBOMB.text = Lang.Get.LGHTBOMB;
        ELEKTRK.text = Lang.Get.ELEKTRK;
        MONSTERTOWER.text = Lang.Get.MONSTERTOWER;


        // These numbers are typed in here rather than read from ShopManager's Birim fields, whose
        // values they equal. A change to either needs the same change in the other.
        AR15BOT.text = "+25 " + Lang.Get.AR15BOT;
        EGGBOMBBOT.text = "+5 " + Lang.Get.EGGBOMBBOT;
        GUDUMBOMBBOT.text = "+3 " + Lang.Get.GUDUMBOMBBOT;
        LAWAGUNBOT.text = "+15 " + Lang.Get.LAWAGUNBOT;
        KULECANBOT.text = "+100 " + Lang.Get.KULECANBOT;
        BARRKATBOT.text = "+100 " + Lang.Get.BARRKATBOT;
        KARAKTERCANBOT.text = "+100 " + Lang.Get.KARAKTERCANBOT;
        KARAKTERHZBOT.text = "+1 " + Lang.Get.KARAKTERHZBOT;
        MERMGUCUBOT.text = "+2 " + Lang.Get.MERMGUCUBOT;
        SHOTGUNBOT.text = "+25 " + Lang.Get.SHOTGUNBOT;
        LGHTMNiBOT.text = "+15 " + Lang.Get.LGHTMNiBOT;
        LGHTBOMBBOT.text = "+5 " + Lang.Get.LGHTBOMBBOT;
        ELEKTRKBOT.text = "+15 " + Lang.Get.ELEKTRKBOT;
        MONSTERTOWERBOT.text = "+50 " + Lang.Get.MONSTERTOWERBOT;
    }

    void Update ()
    {
    }
}
