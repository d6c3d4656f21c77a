using UnityEngine;
using UnityEngine.UI;

public class WeaponSelection : MonoBehaviour
{
    public Button AR15;
    public Button EGG;
    public Button ELEKTRK;
    public Button GUDUM;
    public Button LAV;
    public Button LGHTBOMB;
    public Button LGHTMN;
    public Button POMP;
    public Text AR15Merm;
    public Text EGGMerm;
    public Text ELEKTRKMerm;
    public Text GUDUMMerm;
    public Text LAVMerm;
    public Text LGHTBOMBMerm;
    public Text LGHTMNMerm;
    public Text POMPMerm;
    public int currentselection = 0;
    public int Maxselection = 3;
    public Button EYETURRET;
    public Button BARKAT;
    public Button MONSTERTOWER;
    public Text EYETURRETHealth;
    public Text BARKATHealth;
    public Text MONSTERTOWERHealth;
    public int currentselectionTower = 0;
    public int MaxselectionTower = 2;
    public Color TrueRenk;
    public Color FalseRenk;
    public Color UcFazlaRenk;
    public Color UcFazlaRenkAyni;
    public GameObject BasicGun, LavGun, BombGun, GudumGun, PompGun, ElektrikGun, LightMiniGun, LightBomberGun;
    public float timerselect;
    public Button Goahead;
    // Start is called before the first frame update
    void Start()
    {
        // DefaultGunManeuver
        if (PlayerPrefs.GetInt("AR15Secildi") == 0)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            var oldColortext = AR15Merm.color;
            oldColortext = FalseRenk;
            AR15Merm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 0)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            var oldColortext = EGGMerm.color;
            oldColortext = FalseRenk;
            EGGMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            var oldColortext = ELEKTRKMerm.color;
            oldColortext = FalseRenk;
            ELEKTRKMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            var oldColortext = GUDUMMerm.color;
            oldColortext = FalseRenk;
            GUDUMMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 0)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            var oldColortext = LAVMerm.color;
            oldColortext = FalseRenk;
            LAVMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            var oldColortext = LGHTBOMBMerm.color;
            oldColortext = FalseRenk;
            LGHTBOMBMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            var oldColortext = LGHTMNMerm.color;
            oldColortext = FalseRenk;
            LGHTMNMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 0)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            var oldColortext = POMPMerm.color;
            oldColortext = FalseRenk;
            POMPMerm.color = oldColortext;
        }

        if (PlayerPrefs.GetInt("AR15Secildi") == 1)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor= TrueRenk;
            AR15.colors = oldColorsAR15;
            currentselection++;
            var oldColortext = AR15Merm.color;
            oldColortext = TrueRenk;
            AR15Merm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 1)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = TrueRenk;
            EGG.colors = oldColorsEGG;
            currentselection++;
            var oldColortext = EGGMerm.color;
            oldColortext = TrueRenk;
            EGGMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 1)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = TrueRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            currentselection++;
            var oldColortext = ELEKTRKMerm.color;
            oldColortext = TrueRenk;
            ELEKTRKMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 1)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = TrueRenk;
            GUDUM.colors = oldColorsGUDUM;
            currentselection++;
            var oldColortext = GUDUMMerm.color;
            oldColortext = TrueRenk;
            GUDUMMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 1)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = TrueRenk;
            LAV.colors = oldColorsLAV;
            currentselection++;
            var oldColortext = LAVMerm.color;
            oldColortext = TrueRenk;
            LAVMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 1)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = TrueRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            currentselection++;
            var oldColortext = LGHTBOMBMerm.color;
            oldColortext = TrueRenk;
            LGHTBOMBMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 1)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = TrueRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            currentselection++;
            var oldColortext = LGHTMNMerm.color;
            oldColortext = TrueRenk;
            LGHTMNMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 1)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = TrueRenk;
            POMP.colors = oldColorsPOMP;
            currentselection++;
            var oldColortext = POMPMerm.color;
            oldColortext = TrueRenk;
            POMPMerm.color = oldColortext;
        }


        //Tower

        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 1)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = TrueRenk;
            oldColorsEyeTurret.normalColor = TrueRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            currentselectionTower++;
            var oldColortext = EYETURRETHealth.color;
            oldColortext = TrueRenk;
            EYETURRETHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 1)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = TrueRenk;
            oldColorsBARKAT.normalColor = TrueRenk;
            BARKAT.colors = oldColorsBARKAT;
            currentselectionTower++;
            var oldColortext = BARKATHealth.color;
            oldColortext = TrueRenk;
            BARKATHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 1)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = TrueRenk;
            oldColorsMONSTERTOWER.normalColor = TrueRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            currentselectionTower++;
            var oldColortext = MONSTERTOWERHealth.color;
            oldColortext = TrueRenk;
            MONSTERTOWERHealth.color = oldColortext;
        }





        //Upgrades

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

        AR15Merm.text = (Statics.ExBasicBullet + 500).ToString();
        GUDUMMerm.text = (Statics.ExGudumBullet + 7).ToString();
        EGGMerm.text = (Statics.ExEggBullet + 25).ToString();
        LAVMerm.text = (Statics.ExLawaBullet + 100).ToString();
        POMPMerm.text = (Statics.ExPompali + 50).ToString();
        ELEKTRKMerm.text = (Statics.ExElektrikli + 50).ToString();
        LGHTMNMerm.text = (Statics.ExLightMini + 50).ToString();
        LGHTBOMBMerm.text = (Statics.ExLightBomber + 3).ToString();
        EYETURRETHealth.text = (Statics.ExTowerHealth + 500).ToString();
        BARKATHealth.text = (Statics.ExBarricadeHealth + 1500).ToString();
        MONSTERTOWERHealth.text = (Statics.ExMonsterTower + 500).ToString();
    }
    // Update is called once per frame
    void Update()
    {
            if (currentselection == 3 && currentselectionTower ==2)
            {
                Goahead.interactable = true;
            }
            else
            {
                Goahead.interactable = false;
            }
            if(currentselection==0)
            {
                ResimFixer();
            }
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
        





        if (PlayerPrefs.GetInt("AR15Secildi") == 0)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.normalColor = FalseRenk;
            oldColorsAR15.highlightedColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            var oldColortext = AR15Merm.color;
            oldColortext = FalseRenk;
            AR15Merm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 0)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.normalColor = FalseRenk;
            oldColorsEGG.highlightedColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            var oldColortext = EGGMerm.color;
            oldColortext = FalseRenk;
            EGGMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.normalColor = FalseRenk;
            oldColorsELEKTRK.highlightedColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            var oldColortext = ELEKTRKMerm.color;
            oldColortext = FalseRenk;
            ELEKTRKMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.normalColor = FalseRenk;
            oldColorsGUDUM.highlightedColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            var oldColortext = GUDUMMerm.color;
            oldColortext = FalseRenk;
            GUDUMMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 0)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.normalColor = FalseRenk;
            oldColorsLAV.highlightedColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            var oldColortext = LAVMerm.color;
            oldColortext = FalseRenk;
            LAVMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            oldColorsLGHTBOMB.highlightedColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            var oldColortext = LGHTBOMBMerm.color;
            oldColortext = FalseRenk;
            LGHTBOMBMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.normalColor = FalseRenk;
            oldColorsLGHTMN.highlightedColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            var oldColortext = LGHTMNMerm.color;
            oldColortext = FalseRenk;
            LGHTMNMerm.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 0)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.normalColor = FalseRenk;
            oldColorsPOMP.highlightedColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            var oldColortext = POMPMerm.color;
            oldColortext = FalseRenk;
            POMPMerm.color = oldColortext;
        }

        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 0)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.normalColor = FalseRenk;
            oldColorsEyeTurret.highlightedColor = FalseRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            var oldColortext = EYETURRETHealth.color;
            oldColortext = FalseRenk;
            EYETURRETHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 0)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.normalColor = FalseRenk;
            oldColorsBARKAT.highlightedColor = FalseRenk;
            BARKAT.colors = oldColorsBARKAT;
            var oldColortext = BARKATHealth.color;
            oldColortext = FalseRenk;
            BARKATHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 0)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.normalColor = FalseRenk;
            oldColorsMONSTERTOWER.highlightedColor = FalseRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            var oldColortext = MONSTERTOWERHealth.color;
            oldColortext = FalseRenk;
            MONSTERTOWERHealth.color =oldColortext;
        }
        
        timerselect += Time.deltaTime;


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
        if (currentselectionTower == 3)
        {
            PlayerPrefs.SetInt("EyeTowerSecildi", 0);
            PlayerPrefs.SetInt("BARKATSecildi", 0);
            PlayerPrefs.SetInt("MonsterTowerSecildi", 0);
            currentselectionTower = 0;
        }
    }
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
    public void EyeTowerSec()
    {
        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 0 && timerselect > 0.2f&&currentselectionTower<=2)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = TrueRenk;
            oldColorsEyeTurret.normalColor = TrueRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            PlayerPrefs.SetInt("EyeTowerSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            var oldColortext = EYETURRETHealth.color;
            oldColortext = TrueRenk;
            EYETURRETHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("EyeTowerSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= 2)
        {
            var oldColorsEyeTurret = EYETURRET.colors;
            oldColorsEyeTurret.highlightedColor = FalseRenk;
            oldColorsEyeTurret.normalColor = FalseRenk;
            EYETURRET.colors = oldColorsEyeTurret;
            currentselectionTower--;
            PlayerPrefs.SetInt("EyeTowerSecildi", 0);
            timerselect = 0;
            var oldColortext = EYETURRETHealth.color;
            oldColortext = FalseRenk;
            EYETURRETHealth.color = oldColortext;
        }
    }
    public void BarikatSec()
    {
        if (PlayerPrefs.GetInt("BARKATSecildi") == 0 && timerselect > 0.2f && currentselectionTower <= 2)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = TrueRenk;
            oldColorsBARKAT.normalColor = TrueRenk;
            BARKAT.colors = oldColorsBARKAT;
            PlayerPrefs.SetInt("BARKATSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            var oldColortext = BARKATHealth.color;
            oldColortext = TrueRenk;
            BARKATHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("BARKATSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= 2)
        {
            var oldColorsBARKAT = BARKAT.colors;
            oldColorsBARKAT.highlightedColor = FalseRenk;
            oldColorsBARKAT.normalColor = FalseRenk;
            BARKAT.colors = oldColorsBARKAT;
            currentselectionTower--;
            PlayerPrefs.SetInt("BARKATSecildi", 0);
            timerselect = 0;
            var oldColortext = BARKATHealth.color;
            oldColortext = FalseRenk;
            BARKATHealth.color = oldColortext;
        }
    }
    public void MonsterTowerSec()
    {
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 0 && timerselect > 0.2f && currentselectionTower <= 2)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = TrueRenk;
            oldColorsMONSTERTOWER.normalColor = TrueRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            PlayerPrefs.SetInt("MonsterTowerSecildi", 1);
            timerselect = 0;
            currentselectionTower++;
            var oldColortext = MONSTERTOWERHealth.color;
            oldColortext = TrueRenk;
            MONSTERTOWERHealth.color = oldColortext;
        }
        if (PlayerPrefs.GetInt("MonsterTowerSecildi") == 1 && timerselect > 0.2f && currentselectionTower <= 2)
        {
            var oldColorsMONSTERTOWER = MONSTERTOWER.colors;
            oldColorsMONSTERTOWER.highlightedColor = FalseRenk;
            oldColorsMONSTERTOWER.normalColor = FalseRenk;
            MONSTERTOWER.colors = oldColorsMONSTERTOWER;
            currentselectionTower--;
            PlayerPrefs.SetInt("MonsterTowerSecildi", 0);
            timerselect = 0;
            var oldColortext = MONSTERTOWERHealth.color;
            oldColortext = FalseRenk;
            MONSTERTOWERHealth.color =oldColortext;
        }
    }
        public void AR15Sec()
    {
        if (PlayerPrefs.GetInt("AR15Secildi") == 0 && timerselect > 0.2f&&currentselection<=3)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.highlightedColor = TrueRenk;
            oldColorsAR15.normalColor = TrueRenk;
            AR15.colors = oldColorsAR15;
            PlayerPrefs.SetInt("AR15Secildi", 1);
            timerselect = 0;
            currentselection++;
            ResimFixer();
            var oldColortext = AR15Merm.color;
            oldColortext = TrueRenk;
            AR15Merm.color = oldColortext;
            BasicGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("AR15Secildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsAR15 = AR15.colors;
            oldColorsAR15.highlightedColor = FalseRenk;
            oldColorsAR15.normalColor = FalseRenk;
            AR15.colors = oldColorsAR15;
            currentselection--;
            PlayerPrefs.SetInt("AR15Secildi", 0);
            timerselect = 0;
            var oldColortext = AR15Merm.color;
            oldColortext = FalseRenk;
            AR15Merm.color = oldColortext;
        }
    }
    public void EGGSec()
    {
        if (PlayerPrefs.GetInt("EGGSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.highlightedColor = TrueRenk;
            oldColorsEGG.normalColor = TrueRenk;
            EGG.colors = oldColorsEGG;
            PlayerPrefs.SetInt("EGGSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = EGGMerm.color;
            oldColortext = TrueRenk;
            ResimFixer();
            EGGMerm.color = oldColortext;
            BombGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("EGGSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsEGG = EGG.colors;
            oldColorsEGG.highlightedColor = FalseRenk;
            oldColorsEGG.normalColor = FalseRenk;
            EGG.colors = oldColorsEGG;
            currentselection--;
            PlayerPrefs.SetInt("EGGSecildi", 0);
            timerselect = 0;
            var oldColortext = EGGMerm.color;
            oldColortext = FalseRenk;
            EGGMerm.color = oldColortext;
        }
    }
    public void ELEKTRKSec()
    {
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.highlightedColor = TrueRenk;
            oldColorsELEKTRK.normalColor = TrueRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            PlayerPrefs.SetInt("ELEKTRKSecildi", 1);
            timerselect = 0;
            ResimFixer();
            currentselection++;
            var oldColortext = ELEKTRKMerm.color;
            oldColortext = TrueRenk;
            ELEKTRKMerm.color = oldColortext;
            ElektrikGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("ELEKTRKSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsELEKTRK = ELEKTRK.colors;
            oldColorsELEKTRK.highlightedColor = FalseRenk;
            oldColorsELEKTRK.normalColor = FalseRenk;
            ELEKTRK.colors = oldColorsELEKTRK;
            currentselection--;
            PlayerPrefs.SetInt("ELEKTRKSecildi", 0);
            timerselect = 0;
            var oldColortext = ELEKTRKMerm.color;
            oldColortext = FalseRenk;
            ELEKTRKMerm.color = oldColortext;
        }
    }
    public void GUDUMSec()
    {
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.highlightedColor = TrueRenk;
            oldColorsGUDUM.normalColor = TrueRenk;
            GUDUM.colors = oldColorsGUDUM;
            ResimFixer();
            PlayerPrefs.SetInt("GUDUMSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = EGGMerm.color;
            oldColortext = TrueRenk;
            GUDUMMerm.color = oldColortext;
            GudumGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("GUDUMSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsGUDUM = GUDUM.colors;
            oldColorsGUDUM.highlightedColor = FalseRenk;
            oldColorsGUDUM.normalColor = FalseRenk;
            GUDUM.colors = oldColorsGUDUM;
            currentselection--;
            PlayerPrefs.SetInt("GUDUMSecildi", 0);
            timerselect = 0;
            var oldColortext = GUDUMMerm.color;
            oldColortext = FalseRenk;
            GUDUMMerm.color = oldColortext;
        }
    }
    public void LAVSec()
    {
        if (PlayerPrefs.GetInt("LAVSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsLAV = LAV.colors;
            oldColorsLAV.highlightedColor = TrueRenk;
            oldColorsLAV.normalColor = TrueRenk;
            LAV.colors = oldColorsLAV;
            ResimFixer();
            PlayerPrefs.SetInt("LAVSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = LAVMerm.color;
            oldColortext = TrueRenk;
            LAVMerm.color = oldColortext;
            LavGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LAVSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {

            var oldColorsLAV = LAV.colors;
            oldColorsLAV.highlightedColor = FalseRenk;
            oldColorsLAV.normalColor = FalseRenk;
            LAV.colors = oldColorsLAV;
            currentselection--;
            PlayerPrefs.SetInt("LAVSecildi", 0);
            timerselect = 0;
            var oldColortext = LAVMerm.color;
            oldColortext = FalseRenk;
            LAVMerm.color = oldColortext;
        }
    }
    public void LGHTBOMBSec()
    {
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.highlightedColor = TrueRenk;
            oldColorsLGHTBOMB.normalColor = TrueRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            ResimFixer();
            PlayerPrefs.SetInt("LGHTBOMBSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = LGHTBOMBMerm.color;
            oldColortext = TrueRenk;
            LGHTBOMBMerm.color = oldColortext;
            LightBomberGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LGHTBOMBSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsLGHTBOMB = LGHTBOMB.colors;
            oldColorsLGHTBOMB.highlightedColor = FalseRenk;
            oldColorsLGHTBOMB.normalColor = FalseRenk;
            LGHTBOMB.colors = oldColorsLGHTBOMB;
            currentselection--;
            PlayerPrefs.SetInt("LGHTBOMBSecildi", 0);
            timerselect = 0;
            var oldColortext = LGHTBOMBMerm.color;
            oldColortext = FalseRenk;
            LGHTBOMBMerm.color = oldColortext;
        }
    }
    public void LGHTMNSec()
    {
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.highlightedColor = TrueRenk;
            oldColorsLGHTMN.normalColor = TrueRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            ResimFixer();
            PlayerPrefs.SetInt("LGHTMNSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = LGHTMNMerm.color;
            oldColortext = TrueRenk;
            LGHTMNMerm.color = oldColortext;
            LightMiniGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("LGHTMNSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsLGHTMN = LGHTMN.colors;
            oldColorsLGHTMN.highlightedColor = FalseRenk;
            oldColorsLGHTMN.normalColor = FalseRenk;
            LGHTMN.colors = oldColorsLGHTMN;
            currentselection--;
            PlayerPrefs.SetInt("LGHTMNSecildi", 0);
            timerselect = 0;
            var oldColortext = LGHTMNMerm.color;
            oldColortext = FalseRenk;
            LGHTMNMerm.color = oldColortext;
        }
    }
    public void POMPSec()
    {
        if (PlayerPrefs.GetInt("POMPSecildi") == 0 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.highlightedColor = TrueRenk;
            oldColorsPOMP.normalColor = TrueRenk;
            POMP.colors = oldColorsPOMP;
            ResimFixer();
            PlayerPrefs.SetInt("POMPSecildi", 1);
            timerselect = 0;
            currentselection++;
            var oldColortext = POMPMerm.color;
            oldColortext = TrueRenk;
            POMPMerm.color = oldColortext;
            PompGun.SetActive(true);
        }
        if (PlayerPrefs.GetInt("POMPSecildi") == 1 && timerselect > 0.2f && currentselection <= 3)
        {
            var oldColorsPOMP = POMP.colors;
            oldColorsPOMP.highlightedColor = FalseRenk;
            oldColorsPOMP.normalColor = FalseRenk;
            POMP.colors = oldColorsPOMP;
            currentselection--;
            PlayerPrefs.SetInt("POMPSecildi", 0);
            timerselect = 0;
            var oldColortext = POMPMerm.color;
            oldColortext = FalseRenk;
            POMPMerm.color = oldColortext;
        }
    }
}
