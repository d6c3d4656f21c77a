/*
 * Runs a pre-game picker where the player chooses weapons and towers, and keeps each choice in
 * PlayerPrefs as a "...Secildi" flag of 0 or 1. Start rebuilds both selection counters and the
 * button and label colours from those flags. It also loads the stored upgrade values into Statics
 * and writes the numbers shown on the labels. Each button's handler flips its flag, changes the
 * matching counter by one and restarts a 0.2-second debounce timer. Update enables Goahead only at
 * exactly Maxselection weapons and MaxselectionTower towers, keeps at most one gun preview
 * visible, repaints unchosen items and clears every flag once a counter goes one past its limit.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponSelection : MonoBehaviour
{
    /// <summary>
    /// The eight weapon buttons; each one pairs with the Text named after it plus "Merm", the gun
    /// preview object its handler shows, and a PlayerPrefs key of its name plus "Secildi".
    /// </summary>
    public Button AR15;
    public Button EGG;
    public Button ELEKTRK;
    public Button GUDUM;
    public Button LAV;
    public Button LGHTBOMB;
    public Button LGHTMN;
    public Button POMP;
    /// <summary>
    /// Their text is written once in Start as a fixed number plus a stored upgrade value. Their
    /// colour follows the selection flag, with TrueRenk when chosen and FalseRenk when not.
    /// </summary>
    public Text AR15Merm;
    public Text EGGMerm;
    public Text ELEKTRKMerm;
    public Text GUDUMMerm;
    public Text LAVMerm;
    public Text LGHTBOMBMerm;
    public Text LGHTMNMerm;
    public Text POMPMerm;
    /// <summary>
    /// Number of weapon flags currently at 1. Start recounts it from PlayerPrefs, handlers change
    /// it by one, and reaching 4 in Update clears every weapon flag and sets it back to 0.
    /// </summary>
    public int currentselection = 0;
    /// <summary>
    /// Goahead needs currentselection to equal this exactly; being a public serialized field, an
    /// Inspector value replaces the initializer of 3.
    /// </summary>
    public int Maxselection = 3;
    public Button EYETURRET;
    public Button BARKAT;
    public Button MONSTERTOWER;
    public Text EYETURRETHealth;
    public Text BARKATHealth;
    public Text MONSTERTOWERHealth;
    /// <summary>
    /// Tower counterpart of currentselection. It is compared with MaxselectionTower, and reaching 3
    /// in Update clears all three tower flags.
    /// </summary>
    public int currentselectionTower = 0;
    public int MaxselectionTower = 2;
    /// <summary>
    /// TrueRenk paints a chosen button's normal and highlighted colours and its label; FalseRenk
    /// paints unchosen ones the same way.
    /// </summary>
    public Color TrueRenk;
    public Color FalseRenk;
    public Color UcFazlaRenk;
    public Color UcFazlaRenkAyni;
    /// <summary>
    /// Preview objects, one per weapon. Handlers hide all of them through ResimFixer before showing
    /// the one just picked, and Update trims any extras down to one.
    /// </summary>
    public GameObject BasicGun, LavGun, BombGun, GudumGun, PompGun, ElektrikGun, LightMiniGun, LightBomberGun;
    /// <summary>
    /// Seconds since the last accepted toggle. Update adds frame time, each handler needs more than
    /// 0.2 and zeroes it when it acts.
    /// </summary>
    public float timerselect;
    /// <summary>
    /// Its interactable state is recomputed every frame in Update from the two counters, so setting
    /// it anywhere else lasts at most one frame.
    /// </summary>
    public Button Goahead;
    // Start is called before the first frame update
    void Start()
    {
        // DefaultGunManeuver
        if (PlayerPrefs.GetInt("AR15Secildi") == 0)
        {
            // Button.colors is a ColorBlock struct, so it is copied, edited and assigned back;
            // editing AR15.colors.normalColor directly would not change the button. A missing key
            // reads as 0, so on a first run every weapon takes this unchosen path.
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            AR15Merm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 0)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            EGGMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            ELEKTRKMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            GUDUMMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 0)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            LAVMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            LGHTBOMBMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            LGHTMNMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 0)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            POMPMerm.color = FalseRenk;
        }

        // Counting pass: each flag equal to 1 adds one to currentselection. For example, flags at
        // 1 for AR15, EGG and LAV give 3. A stored value other than 0 or 1 is neither painted nor
        // counted here.
        if (PlayerPrefs.GetInt("AR15Secildi") == 1)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor= TrueRenk;
            AR15.colors = oldColorsAR15;
            currentselection++;
            AR15Merm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 1)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = TrueRenk;
            EGG.colors = oldColorsEGG;
            currentselection++;
            EGGMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 1)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = TrueRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            currentselection++;
            ELEKTRKMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 1)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = TrueRenk;
            GUDUM.colors = oldColorsGUDUM;
            currentselection++;
            GUDUMMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 1)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = TrueRenk;
            LAV.colors = oldColorsLAV;
            currentselection++;
            LAVMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 1)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = TrueRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            currentselection++;
            LGHTBOMBMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 1)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = TrueRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            currentselection++;
            LGHTMNMerm.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 1)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = TrueRenk;
            POMP.colors = oldColorsPOMP;
            currentselection++;
            POMPMerm.color = TrueRenk;
        }


        //Tower

        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 1)
        {
            // Towers get only the chosen branch here; unchosen towers are painted FalseRenk by the
            // repaint block in Update from the first frame on.
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = TrueRenk;
            oldColorsEyeTurret.normalColor = TrueRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            currentselectionTower++;
            EYETURRETHealth.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 1)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = TrueRenk;
            oldColorsBARKAT.normalColor = TrueRenk;
            BARKAT.colors = oldColorsBARKAT;
            currentselectionTower++;
            BARKATHealth.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 1)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = TrueRenk;
            oldColorsMONSTERTOWER.normalColor = TrueRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            currentselectionTower++;
            MONSTERTOWERHealth.color = TrueRenk;
        }





        //Upgrades

        Statics.ExCharacterHealth = PlayerPrefs.GetInt("exCharacterHealth");
        // Upgrade values load into Statics fields, with missing keys giving 0, so later code can
        // read them without going back to PlayerPrefs.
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

        // Each label shows a fixed number plus the matching upgrade. For example, ExBasicBullet
        // stored as 120 shows "620" on AR15Merm, and with no stored value it shows "500".
        AR15Merm.text = (Statics.ExBasicBullet + 500).ToString();
        GUDUMMerm.text = (Statics.ExGudumBullet + 7).ToString();
        EGGMerm.text = (Statics.ExEggBullet + 25).ToString();
        LAVMerm.text = (Statics.ExLawaBullet + 100).ToString();
        POMPMerm.text = (Statics.ExPompali + 50).ToString();
        ELEKTRKMerm.text = (Statics.ExElektrikli + 50).ToString();
        LGHTMNMerm.text = (Statics.ExLightMini + 50).ToString();
        LGHTBOMBMerm.text = (Statics.ExLightBomber + 3).ToString();
        // Tower labels work the same way using health upgrades, so BARKATHealth shows 1500 plus
        // ExBarricadeHealth.
        EYETURRETHealth.text = (Statics.ExTowerHealth + 500).ToString();
        BARKATHealth.text = (Statics.ExBarricadeHealth + 1500).ToString();
        MONSTERTOWERHealth.text = (Statics.ExMonsterTower + 500).ToString();
    }
    // Update is called once per frame
    void Update()
    {
            // Equality is needed on both sides. With the defaults, 3 weapons and 2 towers enable
            // the button, while 2 weapons, or 3 weapons and 1 tower, leave it disabled.
            if (currentselection == Maxselection && currentselectionTower == MaxselectionTower)
            {
                Goahead.interactable = true;
            }
            else
            {
                Goahead.interactable = false;
            }
            // Once no weapon is chosen, every preview is hidden again each frame. A preview left
            // on by a handler that only deselected disappears here when the count reaches 0.
            if(currentselection==0)
            {
                ResimFixer();
            }
            // These checks run in list order, and each one that finds its gun active switches off
            // all the others. Later checks then see those as inactive. If BasicGun and LavGun are
            // both active, BasicGun stays and LavGun is hidden, so the earliest active gun in this
            // order always wins.
            if(BasicGun.activeInHierarchy)
            {
                BasicGun.SetActive(true);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(LavGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(true);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(BombGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(true);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(GudumGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(true);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(PompGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(true);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(ElektrikGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(true);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(false);
            }
            if(LightMiniGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(true);
                LightBomberGun.SetActive(false);
            }
            if(LightBomberGun.activeInHierarchy)
            {
                BasicGun.SetActive(false);
                LavGun.SetActive(false);
                BombGun.SetActive(false);
                GudumGun.SetActive(false);
                PompGun.SetActive(false);
                ElektrikGun.SetActive(false);
                LightMiniGun.SetActive(false);
                LightBomberGun.SetActive(true);
            }
        





        // Repaints every unchosen item, normal and highlighted colour alike, on every frame. This
        // covers flags cleared by the reset below and towers, which Start never paints FalseRenk.
        // Because it runs before the reset, the buttons take the cleared colours one frame after a
        // reset.
        if (PlayerPrefs.GetInt("AR15Secildi") == 0)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor = FalseRenk;
            oldColorsAR15.highlightedColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            AR15Merm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 0)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = FalseRenk;
            oldColorsEGG.highlightedColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            EGGMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = FalseRenk;
            oldColorsELEKTRK.highlightedColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            ELEKTRKMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = FalseRenk;
            oldColorsGUDUM.highlightedColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            GUDUMMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 0)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = FalseRenk;
            oldColorsLAV.highlightedColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            LAVMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            oldColorsLGHTBOMB.highlightedColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            LGHTBOMBMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = FalseRenk;
            oldColorsLGHTMN.highlightedColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            LGHTMNMerm.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 0)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = FalseRenk;
            oldColorsPOMP.highlightedColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            POMPMerm.color = FalseRenk;
        }

        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 0)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.normalColor = FalseRenk;
            oldColorsEyeTurret.highlightedColor = FalseRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            EYETURRETHealth.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 0)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.normalColor = FalseRenk;
            oldColorsBARKAT.highlightedColor = FalseRenk;
            BARKAT.colors = oldColorsBARKAT;
            BARKATHealth.color = FalseRenk;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 0)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.normalColor = FalseRenk;
            oldColorsMONSTERTOWER.highlightedColor = FalseRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            MONSTERTOWERHealth.color = FalseRenk;
        }
        
        // Feeds the 0.2-second debounce that every handler checks before acting.
        timerselect += Time.deltaTime;


        // The handlers accept a pick while currentselection is at most Maxselection, so choosing a
        // fourth weapon at count 3 makes it 4. This block then sets all eight weapon flags and the
        // counter to 0, and the next frame's repaint and ResimFixer call clear the colours and
        // previews.
        if (currentselection == 4)
        {
            PlayerPrefs.SetInt("AR15Secildi", 0);
            PlayerPrefs.SetInt("EGGSecildi", 0);
            PlayerPrefs.SetInt("LAVSecildi", 0);
            PlayerPrefs.SetInt("POMPSecildi", 0);
            PlayerPrefs.SetInt("ELEKTRKSecildi",0);
            PlayerPrefs.SetInt("GUDUMSecildi",0);
            PlayerPrefs.SetInt("LGHTBOMBSecildi",0);
            PlayerPrefs.SetInt("LGHTMNSecildi",0);

            currentselection = 0;
        }
        // Same reset for towers: a third tower at count 2 makes 3, which clears all three tower
        // flags and the tower counter.
        if (currentselectionTower == 3)
        {
            PlayerPrefs.SetInt("EyeTowerSecildi", 0);
            PlayerPrefs.SetInt("BARKATSecildi", 0);
            PlayerPrefs.SetInt("MonsterTowerSecildi", 0);
            currentselectionTower = 0;
        }
    }
    /// <summary>
    /// Hides all eight previews. The weapon handlers call it right before activating their own
    /// preview so only that one stays visible, and Update calls it while no weapon is chosen.
    /// </summary>
    public void ResimFixer()
    {
        BasicGun.SetActive(false);
        LavGun.SetActive(false);
        BombGun.SetActive(false);
        GudumGun.SetActive(false);
        PompGun.SetActive(false);
        ElektrikGun.SetActive(false);
        LightMiniGun.SetActive(false);
        LightBomberGun.SetActive(false);
    }
    /// <summary>
    /// Toggles the tower flag. If the select branch runs, it zeroes timerselect, so the deselect
    /// branch's "timerselect &gt; 0.2f" test fails in the same call. Without that, one click would
    /// select and then at once deselect. The "&lt;=" guard lets the count reach MaxselectionTower +
    /// 1, which Update treats as a reset.
    /// </summary>
    public void EyeTowerSec()
    {
        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 0 && timerselect > 0.2f&&currentselectionTower<=MaxselectionTower)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = TrueRenk;
            oldColorsEyeTurret.normalColor = TrueRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            PlayerPrefs.SetInt("EyeTowerSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            EYETURRETHealth.color = TrueRenk;
        }
        // Deselect path: paints the button and label FalseRenk, lowers the tower count and clears
        // the flag. It also only runs after the 0.2-second gap.
        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= MaxselectionTower)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = FalseRenk;
            oldColorsEyeTurret.normalColor = FalseRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            currentselectionTower--;
            PlayerPrefs.SetInt("EyeTowerSecildi", 0);
            timerselect = 0;
            EYETURRETHealth.color = FalseRenk;
        }
    }
    /// <summary>
    /// Same toggle as EyeTowerSec for the BARKAT key and button. The first branch zeroing
    /// timerselect is what keeps the second branch from running in the same click.
    /// </summary>
    public void BarikatSec()
    {
        if (PlayerPrefs.GetInt("BARKATSecildi") == 0 && timerselect > 0.2f && currentselectionTower <= MaxselectionTower)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = TrueRenk;
            oldColorsBARKAT.normalColor = TrueRenk;
            BARKAT.colors = oldColorsBARKAT;
            PlayerPrefs.SetInt("BARKATSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            BARKATHealth.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= MaxselectionTower)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = FalseRenk;
            oldColorsBARKAT.normalColor = FalseRenk;
            BARKAT.colors = oldColorsBARKAT;
            currentselectionTower--;
            PlayerPrefs.SetInt("BARKATSecildi", 0);
            timerselect = 0;
            BARKATHealth.color = FalseRenk;
        }
    }
    /// <summary>
    /// Same toggle as EyeTowerSec for the MonsterTower key and button, counted in
    /// currentselectionTower like the other two towers.
    /// </summary>
    public void MonsterTowerSec()
    {
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 0 && timerselect > 0.2f && currentselectionTower <= MaxselectionTower)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = TrueRenk;
            oldColorsMONSTERTOWER.normalColor = TrueRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            PlayerPrefs.SetInt("MonsterTowerSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            MONSTERTOWERHealth.color = TrueRenk;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= MaxselectionTower)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = FalseRenk;
            oldColorsMONSTERTOWER.normalColor = FalseRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            currentselectionTower--;
            PlayerPrefs.SetInt("MonsterTowerSecildi", 0);
            timerselect = 0;
            MONSTERTOWERHealth.color = FalseRenk;
        }
    }
        /// <summary>
        /// Weapon toggle for AR15, with the same debounce and the same mutual exclusion of its two
        /// branches through timerselect. Selecting also shows BasicGun as the only preview, since
        /// ResimFixer hides the rest first.
        /// </summary>
        public void AR15Sec()
    {
        if (PlayerPrefs.GetInt("AR15Secildi") == 0 && timerselect > 0.2f&&currentselection<=Maxselection)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.highlightedColor = TrueRenk;
            oldColorsAR15.normalColor = TrueRenk;
            AR15.colors = oldColorsAR15;
            PlayerPrefs.SetInt("AR15Secildi", 1);
            timerselect = 0;
            currentselection++;
            ResimFixer();
            AR15Merm.color = TrueRenk;
            // Activated after ResimFixer, so BasicGun is the only active preview and Update's
            // first check keeps it that way.
            BasicGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("AR15Secildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.highlightedColor = FalseRenk;
            oldColorsAR15.normalColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            // Deselecting leaves the preview as it is; it is hidden only when a later pick calls
            // ResimFixer or when the weapon count drops to 0.
            currentselection--;
            PlayerPrefs.SetInt("AR15Secildi", 0);
            timerselect = 0;
            AR15Merm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the EGG button; its preview is BombGun.
    /// </summary>
    public void EGGSec()
    {
        if (PlayerPrefs.GetInt("EGGSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.highlightedColor = TrueRenk;
            oldColorsEGG.normalColor = TrueRenk;
            EGG.colors = oldColorsEGG;
            PlayerPrefs.SetInt("EGGSecildi", 1);
            timerselect = 0;
            currentselection++;
            ResimFixer();
            EGGMerm.color = TrueRenk;
            BombGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.highlightedColor = FalseRenk;
            oldColorsEGG.normalColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            currentselection--;
            PlayerPrefs.SetInt("EGGSecildi", 0);
            timerselect = 0;
            EGGMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the ELEKTRK button with preview ElektrikGun. Here ResimFixer runs before the
    /// increment; the order does not matter, since ResimFixer touches only the previews.
    /// </summary>
    public void ELEKTRKSec()
    {
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.highlightedColor = TrueRenk;
            oldColorsELEKTRK.normalColor = TrueRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            PlayerPrefs.SetInt("ELEKTRKSecildi", 1);
            timerselect = 0;
            ResimFixer();
            currentselection++;
            ELEKTRKMerm.color = TrueRenk;
            ElektrikGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.highlightedColor = FalseRenk;
            oldColorsELEKTRK.normalColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            currentselection--;
            PlayerPrefs.SetInt("ELEKTRKSecildi", 0);
            timerselect = 0;
            ELEKTRKMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the GUDUM button with preview GudumGun; it follows the same debounce and counting
    /// rules as AR15Sec.
    /// </summary>
    public void GUDUMSec()
    {
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.highlightedColor = TrueRenk;
            oldColorsGUDUM.normalColor = TrueRenk;
            GUDUM.colors = oldColorsGUDUM;
            ResimFixer();
            PlayerPrefs.SetInt("GUDUMSecildi", 1);
            timerselect = 0;
            currentselection++;
            GUDUMMerm.color = TrueRenk;
            GudumGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.highlightedColor = FalseRenk;
            oldColorsGUDUM.normalColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            currentselection--;
            PlayerPrefs.SetInt("GUDUMSecildi", 0);
            timerselect = 0;
            GUDUMMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the LAV button with preview LavGun. It adds to the same currentselection as every
    /// other weapon, so it counts toward both the Goahead check and the reset at 4.
    /// </summary>
    public void LAVSec()
    {
        if (PlayerPrefs.GetInt("LAVSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.highlightedColor = TrueRenk;
            oldColorsLAV.normalColor = TrueRenk;
            LAV.colors = oldColorsLAV;
            ResimFixer();
            PlayerPrefs.SetInt("LAVSecildi", 1);
            timerselect = 0;
            currentselection++;
            LAVMerm.color = TrueRenk;
            LavGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {

            var oldColorsLAV = LAV.colors;
            oldColorsLAV.highlightedColor = FalseRenk;
            oldColorsLAV.normalColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            currentselection--;
            PlayerPrefs.SetInt("LAVSecildi", 0);
            timerselect = 0;
            LAVMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the LGHTBOMB button with preview LightBomberGun. Its label shows 3 plus
    /// ExLightBomber, as set in Start.
    /// </summary>
    public void LGHTBOMBSec()
    {
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.highlightedColor = TrueRenk;
            oldColorsLGHTBOMB.normalColor = TrueRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            ResimFixer();
            PlayerPrefs.SetInt("LGHTBOMBSecildi", 1);
            timerselect = 0;
            currentselection++;
            LGHTBOMBMerm.color = TrueRenk;
            LightBomberGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.highlightedColor = FalseRenk;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            currentselection--;
            PlayerPrefs.SetInt("LGHTBOMBSecildi", 0);
            timerselect = 0;
            LGHTBOMBMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the LGHTMN button with preview LightMiniGun; it is written to the LGHTMNSecildi
    /// key, which Start and Update also read.
    /// </summary>
    public void LGHTMNSec()
    {
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.highlightedColor = TrueRenk;
            oldColorsLGHTMN.normalColor = TrueRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            ResimFixer();
            PlayerPrefs.SetInt("LGHTMNSecildi", 1);
            timerselect = 0;
            currentselection++;
            LGHTMNMerm.color = TrueRenk;
            LightMiniGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.highlightedColor = FalseRenk;
            oldColorsLGHTMN.normalColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            currentselection--;
            PlayerPrefs.SetInt("LGHTMNSecildi", 0);
            timerselect = 0;
            LGHTMNMerm.color = FalseRenk;
        }
    }
    /// <summary>
    /// Toggle for the POMP button with preview PompGun. Like the other weapon handlers, it leaves
    /// the preview on when deselected, until another pick or a zero count hides it.
    /// </summary>
    public void POMPSec()
    {
        if (PlayerPrefs.GetInt("POMPSecildi") == 0 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.highlightedColor = TrueRenk;
            oldColorsPOMP.normalColor = TrueRenk;
            POMP.colors = oldColorsPOMP;
            ResimFixer();
            PlayerPrefs.SetInt("POMPSecildi", 1);
            timerselect = 0;
            currentselection++;
            POMPMerm.color = TrueRenk;
            PompGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 1 && timerselect > 0.2f && currentselection <= Maxselection)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.highlightedColor = FalseRenk;
            oldColorsPOMP.normalColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            currentselection--;
            PlayerPrefs.SetInt("POMPSecildi", 0);
            timerselect = 0;
            POMPMerm.color = FalseRenk;
        }
    }
}
