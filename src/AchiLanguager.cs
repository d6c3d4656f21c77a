/*
 * Fills twenty UI Text fields with localized achievement texts once, at startup. Each of the ten
 * titles AC1 to AC10 and its paired description AC1BOT to AC10BOT is copied from the language
 * object that Lang.Get picks from saved settings.
 */
using UnityEngine;
using UnityEngine.UI;
public class AchiLanguager : MonoBehaviour
{
    public Text AC1;
    public Text AC2;
    public Text AC3;
    public Text AC4;
    public Text AC5;
    public Text AC6;
    public Text AC7;
    public Text AC8;
    public Text AC9;
    public Text AC10;
    public Text AC1BOT;
    public Text AC2BOT;
    public Text AC3BOT;
    public Text AC4BOT;
    public Text AC5BOT;
    public Text AC6BOT;
    public Text AC7BOT;
    public Text AC8BOT;
    public Text AC9BOT;
    public Text AC10BOT;
    // Start is called before the first frame update
    void Start()
    {
        // Every Lang.Get access re-reads the saved language and builds a new Lang object, so this
        // method creates twenty of them. A language change made after Start is not shown until
        // this object starts again.
        AC1.text = Lang.Get.AC1;
        AC2.text = Lang.Get.AC2;
        AC3.text = Lang.Get.AC3;
        AC4.text = Lang.Get.AC4;
        AC5.text = Lang.Get.AC5;
        AC6.text = Lang.Get.AC6;
        AC7.text = Lang.Get.AC7;
        AC8.text = Lang.Get.AC8;
        AC9.text = Lang.Get.AC9;
        AC10.text = Lang.Get.AC10;
        AC1BOT.text = Lang.Get.AC1BOT;
        AC2BOT.text = Lang.Get.AC2BOT;
        AC3BOT.text = Lang.Get.AC3BOT;
        AC4BOT.text = Lang.Get.AC4BOT;
        AC5BOT.text = Lang.Get.AC5BOT;
        AC6BOT.text = Lang.Get.AC6BOT;
        AC7BOT.text = Lang.Get.AC7BOT;
        AC8BOT.text = Lang.Get.AC8BOT;
        AC9BOT.text = Lang.Get.AC9BOT;
        AC10BOT.text = Lang.Get.AC10BOT;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
