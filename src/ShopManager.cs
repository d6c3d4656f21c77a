/*
 * Runs the upgrade shop. Start loads every saved upgrade extra and the cash balance from
 * PlayerPrefs into static fields on Statics, then writes the fixed prices to their labels. Each
 * frame, Update redraws the current amounts and enables a buy button only while the balance covers
 * its price. It also grants a one-time bonus once the shop-use counter is positive. Each Buy
 * method, wired to a button, deducts its price, adds its unit amount to the matching extra, saves
 * both, refreshes the cash label, bumps the shop-use counter and plays a click.
 */
using UnityEngine;
using UnityEngine.UI;
public class ShopManager : MonoBehaviour
{
    /// <summary>
    /// Clip handed to SoundManager.RandomizeSfx after every purchase.
    /// </summary>
    public AudioClip _upgradeclick;



    /// <summary>
    /// Display copy of Statics.Paramiz; being static it is shared by all ShopManager instances, and
    /// every write to it is followed by a refresh of TotalCashText.
    /// </summary>
    private static int TotalCash;
    public Text TotalCashText;

    /// <summary>
    /// Price labels; only Start writes them, so a price changed later at runtime would not reach
    /// its label.
    /// </summary>
    public Text TBasicBulletPrice;
    public Text TGudumBulletPrice;
    public Text TEggBulletPrice;
    public Text TLawaBulletPrice;
    public Text TTowerHealthPrice;
    public Text TBarricadeHealthPrice;
    public Text TBulletPowerPrice;
    public Text TCharacterHealthPrice;
    public Text TCharacterSpeedPrice;
    public Text TPompaliPrice;
    public Text TLightMiniPrice;
    public Text TLightBomberPrice;
    public Text TElektrikliPrice;
    public Text TMonsterTowerPrice;

    /// <summary>
    /// Labels rewritten every frame in Update with each upgrade's current amount.
    /// </summary>
    public Text SuandaBasicBullet;
    public Text SuandaGudumBullet;
    public Text SuandaEggBullet;
    public Text SuandaLawaBullet;
    public Text SuandaTowerHealth;
    public Text SuandaBarricadeHealth;
    public Text SuandaBulletPower;
    public Text SuandaCharacterHealth;
    public Text SuandaCharacterSpeed;
    public Text SuandaPompali;
    public Text SuandaLightMini;
    public Text SuandaLightBomber;
    public Text SuandaElektrikli;
    public Text SuandaMonsterTower;


    /// <summary>
    /// Buy buttons whose interactable flag Update sets each frame from whether Statics.Paramiz
    /// covers the matching price.
    /// </summary>
    public Button ButtonBasicBullet;
    public Button ButtonGudumBullet;
    public Button ButtonEggBullet;
    public Button ButtonLawaBullet;
    public Button ButtonTowerHealth;
    public Button ButtonBarricadeHealth;
    public Button ButtonBulletPower;
    public Button ButtonCharacterHealth;
    public Button ButtonCharacterSpeed;
    public Button ButtonPompali;
    public Button ButtonLightMini;
    public Button ButtonLightBomber;
    public Button ButtonElektrikli;
    public Button ButtonMonsterTower;

    /// <summary>
    /// Cost of one purchase of each upgrade: subtracted from Statics.Paramiz by the matching Buy
    /// method and compared with it in Update.
    /// </summary>
    protected int BasicBulletPrice = 2;
    protected int GudumBulletPrice = 20;
    protected int EggBulletPrice = 12;
    protected int LawaBulletPrice = 5;
    protected int TowerHealthPrice = 10;
    protected int BarricadeHealthPrice = 10;
    protected int BulletPowerPrice = 25;
    protected int CharacterHealthPrice = 15;
    protected int CharacterSpeedPrice = 15;
    protected int PompaliPrice = 2;
    protected int LightMiniPrice = 9;
    protected int LightBomberPrice = 22;
    protected int ElektrikliPrice = 7;
    protected int MonsterTowerPrice = 10;

    /// <summary>
    /// Amount one purchase adds to the matching Statics extra; for example one BuyBasicBullet call
    /// adds 25 to ExBasicBullet. ShopTexts types the same numbers into its descriptions, so a
    /// change here needs a matching change there.
    /// </summary>
    protected int BirimBasicBullet = 25;
    protected int BirimGudumBullet = 3;
    protected int BirimEggBullet = 5;
    protected int BirimLawaBullet = 15;
    protected int BirimTowerHealth = 100;
    protected int BirimBarricadeHealth = 100;
    protected int BirimBulletPower = 2;
    protected int BirimCharacterHealth = 100;
    protected int BirimCharacterSpeed = 1;
    protected int BirimPompali = 25;
    protected int BirimLightMini = 15;
    protected int BirimLightBomber = 5;
    protected int BirimElektrikli = 15;
    protected int BirimMonsterTower = 50;

    /// <summary>
    /// Must fill Statics before Update first runs, because Update reads the extras and the balance
    /// every frame.
    /// </summary>
    private void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run each
        // extra and the balance start at zero.
        Statics.ExCharacterHealth = PlayerPrefs.GetInt("exCharacterHealth");
        Statics.ExBasicBullet = PlayerPrefs.GetInt("exBasicBullet");
        Statics.ExEggBullet = PlayerPrefs.GetInt("exEggBullet");
        Statics.ExGudumBullet = PlayerPrefs.GetInt("exGudumBullet");
        Statics.ExLawaBullet = PlayerPrefs.GetInt("exLawaBullet");
        Statics.ExTowerHealth = PlayerPrefs.GetInt("exTowerHealth");
        Statics.ExBarricadeHealth = PlayerPrefs.GetInt("exBarricadeHealth");
        Statics.ExCharacterSpeed = PlayerPrefs.GetInt("exCharacterSpeed");
        Statics.ExBulletPower = PlayerPrefs.GetInt("exBulletPower");
        Statics.ExPompali = PlayerPrefs.GetInt("exPompali");
        Statics.ExElektrikli = PlayerPrefs.GetInt("exElektrikli");
        Statics.ExLightMini = PlayerPrefs.GetInt("exLightMini");
        Statics.ExLightBomber = PlayerPrefs.GetInt("exLightBomber");
        Statics.ExMonsterTower = PlayerPrefs.GetInt("exMonsterTower");

        Statics.Paramiz = PlayerPrefs.GetInt("TotalParamiz");

        // TotalCash only mirrors the balance for display; Statics.Paramiz is the value that is
        // spent and saved.
        TotalCash = Statics.Paramiz;

        TotalCashText.text = TotalCash.ToString();

        TBasicBulletPrice.text = BasicBulletPrice.ToString();
        TGudumBulletPrice.text = GudumBulletPrice.ToString();
        TEggBulletPrice.text = EggBulletPrice.ToString();
        TLawaBulletPrice.text = LawaBulletPrice.ToString();
        TTowerHealthPrice.text = TowerHealthPrice.ToString();
        TBarricadeHealthPrice.text = BarricadeHealthPrice.ToString();
        TBulletPowerPrice.text = BulletPowerPrice.ToString();
        TCharacterHealthPrice.text = CharacterHealthPrice.ToString();
        TCharacterSpeedPrice.text = CharacterSpeedPrice.ToString();
        TPompaliPrice.text = PompaliPrice.ToString();
        TLightMiniPrice.text = LightMiniPrice.ToString();
        TLightBomberPrice.text = LightBomberPrice.ToString();
        TElektrikliPrice.text = ElektrikliPrice.ToString();
        TMonsterTowerPrice.text = MonsterTowerPrice.ToString();
    }

    /// <summary>
    /// Rebuilds every amount label and button state each frame rather than on change, so a balance
    /// change made by any code appears within one frame.
    /// </summary>
    void Update()
    {
        // The shown amount is a fixed base plus the saved extra, and only the extra is stored. For
        // example, with ExBasicBullet at 50 the label reads the SUANDA text, " : " and 550.
        SuandaBasicBullet.text = Lang.Get.SUANDA + " : " + (Statics.ExBasicBullet + 500);
        SuandaGudumBullet.text = Lang.Get.SUANDA + " : " + (Statics.ExGudumBullet + 7);
        SuandaEggBullet.text = Lang.Get.SUANDA + " : " + (Statics.ExEggBullet + 25);
        SuandaLawaBullet.text = Lang.Get.SUANDA + " : " + (Statics.ExLawaBullet + 100);
        SuandaTowerHealth.text = Lang.Get.SUANDA + " : " + (Statics.ExTowerHealth + 500);
        SuandaBarricadeHealth.text = Lang.Get.SUANDA + " : " +  (Statics.ExBarricadeHealth + 1500);
        SuandaBulletPower.text = Lang.Get.SUANDA + " : " + (Statics.ExBulletPower + 25);
        SuandaCharacterHealth.text = Lang.Get.SUANDA + " : " + (Statics.ExCharacterHealth + 600);
        SuandaCharacterSpeed.text = Lang.Get.SUANDA + " : " + (Statics.ExCharacterSpeed + 10);
        SuandaPompali.text = Lang.Get.SUANDA + " : " + (Statics.ExPompali + 50);
        SuandaElektrikli.text = Lang.Get.SUANDA + " : " + (Statics.ExElektrikli + 50);
        SuandaLightMini.text = Lang.Get.SUANDA + " : " + (Statics.ExLightMini + 50);
        SuandaLightBomber.text = Lang.Get.SUANDA + " : " + (Statics.ExLightBomber + 3);
        SuandaMonsterTower.text = Lang.Get.SUANDA + " : " + (Statics.ExMonsterTower + 500);

        // A button is interactable exactly when the balance is at least its price. For example,
        // with a balance of 10, BasicBullet (2) and TowerHealth (10) are enabled, but BulletPower
        // (25) is not.
        if (Statics.Paramiz >= BasicBulletPrice) { ButtonBasicBullet.interactable = true; } else { ButtonBasicBullet.interactable = false; }
        if (Statics.Paramiz >= GudumBulletPrice) { ButtonGudumBullet.interactable = true; } else { ButtonGudumBullet.interactable = false; }
        if (Statics.Paramiz >= EggBulletPrice) { ButtonEggBullet.interactable = true; } else { ButtonEggBullet.interactable = false; }
        if (Statics.Paramiz >= LawaBulletPrice) { ButtonLawaBullet.interactable = true; } else { ButtonLawaBullet.interactable = false; }
        if (Statics.Paramiz >= TowerHealthPrice) { ButtonTowerHealth.interactable = true; } else { ButtonTowerHealth.interactable = false; }
        if (Statics.Paramiz >= BarricadeHealthPrice) { ButtonBarricadeHealth.interactable = true; } else { ButtonBarricadeHealth.interactable = false; }
        if (Statics.Paramiz >= BulletPowerPrice) { ButtonBulletPower.interactable = true; } else { ButtonBulletPower.interactable = false; }
        if (Statics.Paramiz >= CharacterHealthPrice) { ButtonCharacterHealth.interactable = true; } else { ButtonCharacterHealth.interactable = false; }
        if (Statics.Paramiz >= CharacterSpeedPrice) { ButtonCharacterSpeed.interactable = true; } else { ButtonCharacterSpeed.interactable = false; }
        if (Statics.Paramiz >= PompaliPrice) { ButtonPompali.interactable = true; } else { ButtonPompali.interactable = false; }
        if (Statics.Paramiz >= ElektrikliPrice) { ButtonElektrikli.interactable = true; } else { ButtonElektrikli.interactable = false; }
        if (Statics.Paramiz >= LightMiniPrice) { ButtonLightMini.interactable = true; } else { ButtonLightMini.interactable = false; }
        if (Statics.Paramiz >= LightBomberPrice) { ButtonLightBomber.interactable = true; } else { ButtonLightBomber.interactable = false; }
        if (Statics.Paramiz >= MonsterTowerPrice) { ButtonMonsterTower.interactable = true; } else { ButtonMonsterTower.interactable = false; }




        // One-time bonus: it fires once the counter saved by the Buy methods is positive while the
        // flag key is still 0. The flag is set to 1 first, so later frames skip this block.
        if (PlayerPrefs.GetInt("EkStoreUsing") > 0 && PlayerPrefs.GetInt("EkStoreUsingBool") == 0)
        {
            PlayerPrefs.SetInt("EkStoreUsingBool", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
            // The 5 is added to the balance read back from PlayerPrefs, and the result replaces
            // Statics.Paramiz. For example, a saved 40 becomes 45 both on disk and in memory.
            var master = 5 + PlayerPrefs.GetInt("TotalParamiz");
            PlayerPrefs.SetInt("TotalParamiz", master);
            Statics.Paramiz = master;
            // A separate running total under EkTotalParamiz grows by the same 5.
            var ek = 5 + PlayerPrefs.GetInt("EkTotalParamiz");
            PlayerPrefs.SetInt("EkTotalParamiz", ek);
        }
    }

    /// <summary>
    /// Purchase path repeated by every Buy method: subtract the price, add the unit amount, save
    /// the extra and the balance, refresh the label, bump the shop-use counter, play the click. For
    /// example, a balance of 10 becomes 8, and ExBasicBullet grows by 25.
    /// </summary>
    public void BuyBasicBullet()
    {
        Statics.Paramiz = Statics.Paramiz - BasicBulletPrice;
        Statics.ExBasicBullet += BirimBasicBullet;
        PlayerPrefs.SetInt("exBasicBullet", Statics.ExBasicBullet);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        // The counter is reread from PlayerPrefs before incrementing, so the saved value is the
        // base. The first purchase makes it 1, which triggers the bonus in Update.
        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        // Goes through the persistent SoundManager, which plays nothing when the Eff setting is 1.
        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps as BuyBasicBullet with GudumBulletPrice (20) and BirimGudumBullet (3), saved
    /// under exGudumBullet.
    /// </summary>
    public void BuyGudumluBullet()
    {
        Statics.Paramiz = Statics.Paramiz - GudumBulletPrice;
        Statics.ExGudumBullet += BirimGudumBullet;
        PlayerPrefs.SetInt("exGudumBullet", Statics.ExGudumBullet);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with EggBulletPrice (12) and BirimEggBullet (5), saved under exEggBullet.
    /// </summary>
    public void BuyEggBullet()
    {
        Statics.Paramiz = Statics.Paramiz - EggBulletPrice;
        Statics.ExEggBullet += BirimEggBullet;
        PlayerPrefs.SetInt("exEggBullet", Statics.ExEggBullet);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with LawaBulletPrice (5) and BirimLawaBullet (15), saved under exLawaBullet.
    /// </summary>
    public void BuyLawaBullet()
    {
        Statics.Paramiz = Statics.Paramiz - LawaBulletPrice;
        Statics.ExLawaBullet += BirimLawaBullet;
        PlayerPrefs.SetInt("exLawaBullet", Statics.ExLawaBullet);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with TowerHealthPrice (10) and BirimTowerHealth (100); the label then shows 500
    /// plus the new extra.
    /// </summary>
    public void BuyTowerHealth()
    {
        Statics.Paramiz = Statics.Paramiz - TowerHealthPrice;
        Statics.ExTowerHealth += BirimTowerHealth;
        PlayerPrefs.SetInt("exTowerHealth", Statics.ExTowerHealth);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with BarricadeHealthPrice (10) and BirimBarricadeHealth (100); the label base is
    /// 1500.
    /// </summary>
    public void BuyBarricadeHealth()
    {
        Statics.Paramiz = Statics.Paramiz - BarricadeHealthPrice;
        Statics.ExBarricadeHealth += BirimBarricadeHealth;
        PlayerPrefs.SetInt("exBarricadeHealth", Statics.ExBarricadeHealth);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with BulletPowerPrice (25) and BirimBulletPower (2); for example, a balance of 30
    /// becomes 5.
    /// </summary>
    public void BuyBulletPower()
    {
        Statics.Paramiz = Statics.Paramiz - BulletPowerPrice;
        Statics.ExBulletPower += BirimBulletPower;
        PlayerPrefs.SetInt("exBulletPower", Statics.ExBulletPower);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with CharacterHealthPrice (15) and BirimCharacterHealth (100), saved under
    /// exCharacterHealth.
    /// </summary>
    public void BuyCHhealth()
    {
        Statics.Paramiz = Statics.Paramiz - CharacterHealthPrice;
        Statics.ExCharacterHealth += BirimCharacterHealth;
        PlayerPrefs.SetInt("exCharacterHealth", Statics.ExCharacterHealth);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with CharacterSpeedPrice (15) and BirimCharacterSpeed (1), so each purchase
    /// raises the shown speed by one above its base of 10.
    /// </summary>
    public void BuyCHspeed()
    {
        Statics.Paramiz = Statics.Paramiz - CharacterSpeedPrice;
        Statics.ExCharacterSpeed += BirimCharacterSpeed;
        PlayerPrefs.SetInt("exCharacterSpeed", Statics.ExCharacterSpeed);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }

    /// <summary>
    /// Same steps with PompaliPrice (2) and BirimPompali (25), saved under exPompali.
    /// </summary>
    public void BuyPompaliBullet()
    {
        Statics.Paramiz = Statics.Paramiz - PompaliPrice;
        Statics.ExPompali += BirimPompali;
        PlayerPrefs.SetInt("exPompali", Statics.ExPompali);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with ElektrikliPrice (7) and BirimElektrikli (15), saved under exElektrikli.
    /// </summary>
    public void BuyElektrikli()
    {
        Statics.Paramiz = Statics.Paramiz - ElektrikliPrice;
        Statics.ExElektrikli += BirimElektrikli;
        PlayerPrefs.SetInt("exElektrikli", Statics.ExElektrikli);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with LightMiniPrice (9) and BirimLightMini (15), saved under exLightMini.
    /// </summary>
    public void BuyLightMini()
    {
        Statics.Paramiz = Statics.Paramiz - LightMiniPrice;
        Statics.ExLightMini += BirimLightMini;
        PlayerPrefs.SetInt("exLightMini", Statics.ExLightMini);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with LightBomberPrice (22) and BirimLightBomber (5), saved under exLightBomber.
    /// </summary>
    public void BuyLightBomber()
    {
        Statics.Paramiz = Statics.Paramiz - LightBomberPrice;
        Statics.ExLightBomber += BirimLightBomber;
        PlayerPrefs.SetInt("exLightBomber", Statics.ExLightBomber);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }
    /// <summary>
    /// Same steps with MonsterTowerPrice (10) and BirimMonsterTower (50), saved under
    /// exMonsterTower.
    /// </summary>
    public void BuyMonsterTower()
    {
        Statics.Paramiz = Statics.Paramiz - MonsterTowerPrice;
        Statics.ExMonsterTower += BirimMonsterTower;
        PlayerPrefs.SetInt("exMonsterTower", Statics.ExMonsterTower);
        PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
        TotalCash = Statics.Paramiz;
        TotalCashText.text = TotalCash.ToString();

        Achivements.StoreUsing = PlayerPrefs.GetInt("EkStoreUsing");
        Achivements.StoreUsing = Achivements.StoreUsing + 1;
        PlayerPrefs.SetInt("EkStoreUsing", Achivements.StoreUsing);

        SoundManager.instance.RandomizeSfx(_upgradeclick);
    }

}
