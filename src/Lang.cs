/*
 * Supplies every on-screen text string through one abstract class. Lang.Get reads the saved
 * Dilimiz setting, builds the matching language subclass, stores it in currentLang and returns it,
 * and callers then read named properties such as AC1 or Play from it. Values 1 to 10 pick a
 * language directly, while 0, which is also what an unsaved setting reads as, follows the device
 * language. Each subclass only returns fixed literals and holds no state, so a fresh instance per
 * lookup gives the same texts.
 */
using UnityEngine;

public abstract class Lang{
/// <summary>
/// Holds the instance made by the latest Get. Get replaces it on each call whose setting matches a
/// branch, so it is not a lasting cache.
/// </summary>
public static Lang currentLang;
/// <summary>
/// Each read queries PlayerPrefs up to eleven times and allocates a new language object, so a
/// screen filling twenty labels does that twenty times.
/// </summary>
public static Lang Get {
    get{
        // The checks are separate ifs rather than else-if, so all of them run; since the setting
        // holds one value, at most one of them assigns.
        if(PlayerPrefs.GetInt("Dilimiz")==1)
        {
            // Setting 1 selects LangEN and 2 selects LangTR; 3 to 10 select LangSP, LangFR,
            // LangGR, LangPO, Langit, LangFN, LangSW and LangRU in that order.
            currentLang = new LangEN();
        }
        if(PlayerPrefs.GetInt("Dilimiz")==2)
        {
            currentLang = new LangTR();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 3)
        {
            currentLang = new LangSP();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 4)
        {
            currentLang = new LangFR();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 5)
        {
            currentLang = new LangGR();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 6)
        {
            currentLang = new LangPO();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 7)
        {
            // The class name Langit has a lowercase suffix, unlike the others, and must be used
            // exactly as written.
            currentLang = new Langit();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 8)
        {
            currentLang = new LangFN();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 9)
        {
            currentLang = new LangSW();
        }
        if (PlayerPrefs.GetInt("Dilimiz") == 10)
        {
            currentLang = new LangRU();
        }
        // 0 is both an explicit choice and the PlayerPrefs default for a key never saved, so a
        // first launch takes the device language.
        if (PlayerPrefs.GetInt("Dilimiz") == 0)
        {
            // Each listed device language maps to the same subclass the numbered setting would
            // pick; for example, Spanish gives LangSP, as setting 3 does.
            switch (Application.systemLanguage)
            {
                case SystemLanguage.English:
                    currentLang = new LangEN();
                    break;

                // Turkish and default share one body, so any device language not listed here, such
                // as Japanese or Unknown, gets LangTR rather than LangEN. The position of the
                // default label among the cases does not affect matching.
                case SystemLanguage.Turkish:
                default:
                    currentLang = new LangTR();
                    break;
                case SystemLanguage.Spanish:
                    currentLang = new LangSP();
                    break;
                case SystemLanguage.French:
                    currentLang = new LangFR();
                    break;

                case SystemLanguage.German:
                    currentLang = new LangGR();
                    break;
                case SystemLanguage.Portuguese:
                    currentLang = new LangPO();
                    break;
                case SystemLanguage.Italian:
                    currentLang = new Langit();
                    break;
                case SystemLanguage.Finnish:
                    currentLang = new LangFN();
                    break;
                case SystemLanguage.Swedish:
                    currentLang = new LangSW();
                    break;
                case SystemLanguage.Russian:
                    currentLang = new LangRU();
                    break;
            }
        }
        // A setting outside 0 to 10, such as 11 or -1, matches no branch, so the value returned is
        // whatever the previous call stored, or null if no call has stored one yet.
        return currentLang;
    }
} 
/// <summary>
/// Each abstract property is one text key, and a concrete language must override every one to
/// compile, so adding a key here means adding it to each subclass.
/// </summary>
public abstract string Play{get;} 
public abstract string Shop{get;} 
public abstract string Upgrade{get;} 
public abstract string Achivement{get;} 
public abstract string GrabRewards{get;} 
public abstract string Rewardsin{get;}
/// <summary>
/// Item names. Each key ending in BOT, from AR15BOT on, is the second label paired with the key of
/// the same stem, the way AchiLanguager pairs AC1 with AC1BOT.
/// </summary>
public abstract string AR15 { get; }
public abstract string EGGBOMB { get; }
public abstract string GUDUMBOMB { get; }
public abstract string LAWAGUN { get; }
public abstract string KULECAN { get; }
public abstract string BARRKAT { get; }
public abstract string KARAKTERCAN { get; }
public abstract string KARAKTERHZ { get; }
public abstract string MERMGUCU { get; }
public abstract string SHOTGUN { get; }
public abstract string LGHTMNi { get; }
public abstract string LGHTBOMB { get; }
public abstract string ELEKTRK { get; }
public abstract string MONSTERTOWER { get; }
public abstract string AR15BOT { get; }
public abstract string EGGBOMBBOT { get; }
public abstract string GUDUMBOMBBOT { get; }
public abstract string LAWAGUNBOT { get; }
public abstract string KULECANBOT { get; }
public abstract string BARRKATBOT { get; }
public abstract string KARAKTERCANBOT { get; }
public abstract string KARAKTERHZBOT { get; }
public abstract string MERMGUCUBOT { get; }
/// <summary>
/// SUANDA sits among the BOT keys but has no key of the same stem.
/// </summary>
public abstract string SUANDA { get; }
public abstract string SHOTGUNBOT { get; }
public abstract string LGHTMNiBOT { get; }
public abstract string LGHTBOMBBOT { get; }
public abstract string ELEKTRKBOT { get; }
public abstract string MONSTERTOWERBOT { get; }
/// <summary>
/// AC1 to AC10 are achievement titles and AC1BOT to AC10BOT are their descriptions; AchiLanguager
/// reads all twenty.
/// </summary>
public abstract string AC1 { get; }
public abstract string AC2 { get; }
public abstract string AC3 { get; }
public abstract string AC4 { get; }
public abstract string AC5 { get; }
public abstract string AC6 { get; }
public abstract string AC7 { get; }
public abstract string AC8 { get; }
public abstract string AC9 { get; }
public abstract string AC10 { get; }
public abstract string AC1BOT { get; }
public abstract string AC2BOT { get; }
public abstract string AC3BOT { get; }
public abstract string AC4BOT { get; }
public abstract string AC5BOT { get; }
public abstract string AC6BOT { get; }
public abstract string AC7BOT { get; }
public abstract string AC8BOT { get; }
public abstract string AC9BOT { get; }
public abstract string AC10BOT { get; }
/// <summary>
/// WAWE to HAZRSN are in-game labels, with GUiDE1 to GUiDE5 as five numbered guide steps.
/// </summary>
public abstract string WAWE { get; }
public abstract string GELiYOR { get; }
public abstract string RATE { get; }
public abstract string LATER { get; }
public abstract string SLAHSEC { get; }
public abstract string KULESEC { get; }
public abstract string HAZR { get; }
public abstract string GUiDE1 { get; }
public abstract string GUiDE2 { get; }
public abstract string GUiDE3 { get; }
public abstract string GUiDE4 { get; }
public abstract string GUiDE5 { get; }
public abstract string HAZRSN { get; }
/// <summary>
/// Texts whose English values belong to the game-over, level-complete and pause screens.
/// </summary>
public abstract string GAMEOVERTitle { get; }
public abstract string GAMEOVERPlayoptions { get; }
public abstract string GAMEOVERWatchVideo { get; }
public abstract string GAMEOVERWatchVideoBot { get; }
public abstract string Yada { get; }
public abstract string PlayAgain { get; }
public abstract string GAMEWinnerTitle { get; }
public abstract string GAMEWinCompleted { get; }
public abstract string GAMEWinMenu { get; }
public abstract string GAMEWinNextLevel { get; }
public abstract string GamePaused { get; }
public abstract string EnemiesCanWait { get; }
public abstract string Continue { get; }
}


/// <summary>
/// Turkish texts. The empty constructor and lack of fields mean any two instances return identical
/// strings, which is what lets Get build a new one per call.
/// </summary>
public class LangTR : Lang{ 
public LangTR() { } 
public override string Play{get { return "OYNA"; } } 
public override string Shop{get { return "MARKET"; } } 
public override string Upgrade{get { return "GÜÇLENDiR"; } } 
public override string Achivement{get { return "BAŞARILARIM"; } } 
public override string GrabRewards{get { return "HEDiYE KUTUNU AÇ"; } } 
public override string Rewardsin{get { return "HEDiYE iÇiN"; } }
public override string AR15{get { return "AR-15 MERMiSi"; } }
public override string EGGBOMB{get { return "YUMURTA BOMBASI"; } }
public override string GUDUMBOMB{get { return "GÜDÜMLÜ FÜZESi"; } }
public override string LAWAGUN{get { return "LAVA TÜPÜ"; } }
public override string KULECAN{get { return "KULE CANI"; } }
public override string BARRKAT{get { return "BARiKAT GÜCÜ"; } }
public override string KARAKTERCAN{get { return "KARAKTER CANI"; } }
public override string KARAKTERHZ{get { return "KARAKTER HIZI"; } }
public override string MERMGUCU{get { return "AR-15 MERMi GÜCÜ"; } }
public override string SHOTGUN{get { return "POMPALI MERMISi"; } }
public override string LGHTMNi{get { return "SERi IŞIK MERMiSi"; } }
public override string LGHTBOMB{get { return "IŞIK BOMBASI "; } }
public override string ELEKTRK{get { return "ELEKTRiKLi SiLAH ŞARJI"; } }
public override string MONSTERTOWER { get { return "YAŞAYAN KULE CANI"; } }
public override string AR15BOT { get { return "MERMi"; } }
public override string EGGBOMBBOT { get { return "BOMBA"; } }
public override string GUDUMBOMBBOT { get { return "GÜDÜMLÜ FÜZE"; } }
public override string LAWAGUNBOT { get { return "YENi LAVA TÜPÜ"; } }
public override string KULECANBOT { get { return "KULE CANI"; } }
public override string BARRKATBOT { get { return "GÜÇ KALKANI"; } }
public override string KARAKTERCANBOT { get { return "CAN"; } }
public override string KARAKTERHZBOT { get { return "HIZLANMA"; } }
public override string MERMGUCUBOT { get { return "SALDIRI GÜCÜ"; } }
public override string SHOTGUNBOT { get { return "MERMi"; } }
public override string LGHTMNiBOT { get { return "IŞIK TÜPÜ"; } }
public override string LGHTBOMBBOT { get { return "IŞIK BOMBASI"; } }
public override string ELEKTRKBOT { get { return "ŞARJ"; } }
public override string MONSTERTOWERBOT { get { return "CAN"; } }
public override string SUANDA { get { return "ŞUAN DA"; } }
public override string AC1 { get { return "SAVAŞI BAŞLAT"; } }
public override string AC2 { get { return "iLK GALiBiYET"; } }
public override string AC3 { get { return "DAHA GÜÇLÜ"; } }
public override string AC4 { get { return "ÖLDÜRMEYE DEVAM"; } }
public override string AC5 { get { return "KARANLIGIN HÜKMÜ"; } }
public override string AC6 { get { return "BÜYÜK OYUNCU"; } }
public override string AC7 { get { return "KAZAN - KAZAN"; } }
public override string AC8 { get { return "BÜYÜK MiMAR"; } }
public override string AC9 { get { return "MÜKEMMEL GALiBiYET"; } }
public override string AC10 { get { return "KARANLIGIN KRALI"; } }
/// <summary>
/// Counts such as 10, 100 and 1000 are only display text, and nothing in this class ties them to
/// game rules. If a target changes elsewhere, each language's string must be edited too.
/// </summary>
public override string AC1BOT { get { return "10 Yaratık Öldür"; } }
public override string AC2BOT { get { return "ilk Bölümü Bitir"; } }
public override string AC3BOT { get { return "Silahlarını Güçlendir"; } }
public override string AC4BOT { get { return "100 Yaratık Öldür"; } }
public override string AC5BOT { get { return "1 Karanlık Şef Öldür"; } }
public override string AC6BOT { get { return "1000 Yaratık Öldür"; } }
public override string AC7BOT { get { return "500 RedBar Kazan"; } }
public override string AC8BOT { get { return "100 Kule ya da Barikat Kur"; } }
public override string AC9BOT { get { return "Ateş Zarar Görmeden Oyun Kazan"; } }
public override string AC10BOT { get { return "1 Karanlık Kral Öldür"; } }
public override string GAMEOVERTitle { get { return "Işık Söndürüldü"; } }
public override string GAMEOVERPlayoptions { get { return "Oynama Seçenekleri"; } }
public override string GAMEOVERWatchVideo { get { return "REKLAM iZLE"; } }
/// <summary>
/// The 20 here is literal text; the amount actually granted is not read from this string.
/// </summary>
public override string GAMEOVERWatchVideoBot { get { return "Ve 20 Işık Puanı Kazan"; } }
public override string Yada { get { return "Ya da"; } }
public override string PlayAgain { get { return "Yeniden Başla"; } }
public override string GAMEWinnerTitle { get { return "MÜKEMMELSiN!!"; } }
public override string GAMEWinCompleted { get { return "BÖLÜM TAMAMLANDI"; } }
public override string GAMEWinMenu { get { return "MENÜ"; } }
public override string GAMEWinNextLevel { get { return "SONRAKi BÖLÜM"; } }
public override string GamePaused { get { return "OYUN DURDURULDU"; } }
public override string EnemiesCanWait { get { return "Düşmanlar bekleyebilir..."; } }
public override string Continue { get { return "Devam Et"; } }
/// <summary>
/// Overrides can appear in any order. WAWE to HAZRSN come after Continue here but before SHOTGUN in
/// LangEN, which has no effect on lookup.
/// </summary>
public override string WAWE { get { return "DALGA"; } }
public override string GELiYOR { get { return "GELiYOR"; } }
public override string RATE { get { return "BiZi OYLA"; } }
public override string LATER { get { return "SONRA"; } }
/// <summary>
/// SLAHSEC and KULESEC state counts of 3 and 2 as plain text, like the achievement descriptions.
/// </summary>
public override string SLAHSEC { get { return "3 SiLAH SEÇ"; } }
public override string KULESEC { get { return "2 KULE SEÇ"; } }
public override string HAZR { get { return "HAZIR"; } }
public override string GUiDE1 { get { return "BİR SİLAH SEÇ"; } }
public override string GUiDE2 { get { return "BİR KULE SEÇ VE KUR"; } }
public override string GUiDE3 { get { return "SAĞA VE SOLA İLERLE"; } }
public override string GUiDE4 { get { return "NİŞAN AL VE ATEŞ ET"; } }
public override string GUiDE5 { get { return "IŞIĞI ARKANA AL VE KORU"; } }
public override string HAZRSN { get { return "HAZIRSIN"; } }

}
 


/// <summary>
/// English texts with the same key set as LangTR; setting 1 selects it, as does an English device
/// language when the setting is 0.
/// </summary>
public class LangEN : Lang{ 
public LangEN() { } 
public override string Play{get { return "PLAY"; } } 
public override string Shop{get { return "SHOP"; } } 
public override string Upgrade{get { return "UPGRADE"; } } 
public override string Achivement{get { return "ACHIEVEMENTS"; } } 
public override string GrabRewards{get { return "GRAB YOUR REWARD!"; } } 
public override string Rewardsin{get { return "REWARDS iN"; } }
public override string AR15 { get { return "AR-15 BULLETS"; } }
public override string EGGBOMB { get { return "EGG LAUNCHER"; } }
public override string GUDUMBOMB { get { return "MISSILE BOMB"; } }
public override string LAWAGUN { get { return "LAVA GUN"; } }
public override string KULECAN { get { return "TOWER HEALTH"; } }
public override string BARRKAT { get { return "BARRICADE SHIELD"; } }
public override string KARAKTERCAN { get { return "CHARACTER HEALTH"; } }
public override string KARAKTERHZ { get { return "CHARACTER SPEED"; } }
public override string MERMGUCU { get { return "AR-15 BULLET POWER"; } }
public override string AR15BOT { get { return "BULLETS"; } }
public override string EGGBOMBBOT { get { return "BOMBS"; } }
public override string GUDUMBOMBBOT { get { return "MISSILE"; } }
public override string LAWAGUNBOT { get { return "NEW LAVA GAS"; } }
public override string KULECANBOT { get { return "TOWER HEALTH"; } }
public override string BARRKATBOT { get { return "POWER SHIELD"; } }
public override string KARAKTERCANBOT { get { return "HEALTH"; } }
public override string KARAKTERHZBOT { get { return "SPEED"; } }
public override string MERMGUCUBOT { get { return "ATTACK POWER"; } }
public override string SUANDA { get { return "CURRENTLY"; } }

public override string WAWE { get { return "WAVE"; } }
public override string GELiYOR { get { return "COMING"; } }
public override string RATE { get { return "RATE US"; } }
public override string LATER { get { return "LATER"; } }
/// <summary>
/// SLAHSEC reads SELECT 3 WEAPON and GUiDE1 reads SELECT 1 WEAPON; each count is text only and must
/// be kept in step with LangTR by hand.
/// </summary>
public override string SLAHSEC { get { return "SELECT 3 WEAPON"; } }
public override string KULESEC { get { return "SELECT 2 TURRET"; } }
public override string HAZR { get { return "READY"; } }
public override string GUiDE1 { get { return "SELECT 1 WEAPON"; } }
public override string GUiDE2 { get { return "SELECT 1 TOWER AND BUILD IT"; } }
public override string GUiDE3 { get { return "MOVE LEFT AND RIGHT"; } }
public override string GUiDE4 { get { return "AIM AND FIRE"; } }
public override string GUiDE5 { get { return "TAKE THE LIGHT BEHIND AND PROTECT IT"; } }
public override string HAZRSN { get { return "YOU ARE READY"; } }

public override string SHOTGUN { get { return "SHOTGUN BULLET"; } }
public override string LGHTMNi { get { return "LIGHT BULLET"; } }
/// <summary>
/// LGHTBOMB and MONSTERTOWER end in a space, as does the Turkish LGHTBOMB, and Text renders that
/// space as part of the label.
/// </summary>
public override string LGHTBOMB { get { return "LIGHT BOMB "; } }
public override string ELEKTRK { get { return "ELECTRIC GUN CHARGE"; } }
public override string MONSTERTOWER { get { return "LIVING TOWER SOUL "; } }

public override string SHOTGUNBOT { get { return "BULLET"; } }
public override string LGHTMNiBOT { get { return "LIGHT TUBE"; } }
public override string LGHTBOMBBOT { get { return "LIGHT BOMB"; } }
public override string ELEKTRKBOT { get { return "CHARGE"; } }
public override string MONSTERTOWERBOT { get { return "HEALTH"; } }

/// <summary>
/// These titles and the AC1BOT to AC10BOT descriptions are what AchiLanguager copies into its
/// labels when English is active.
/// </summary>
public override string AC1 { get { return "START THE WAR"; } }
public override string AC2 { get { return "FIRST VICTORY"; } }
public override string AC3 { get { return "MORE POWERFUL"; } }
public override string AC4 { get { return "KEEP KILLING"; } }
public override string AC5 { get { return "THE DOMINATION OF THE DARKNESS"; } }
public override string AC6 { get { return "THE GREAT PLAYER"; } }
public override string AC7 { get { return "WIN-WIN"; } }
public override string AC8 { get { return "THE GREAT ARCHITECT"; } }
public override string AC9 { get { return "PERFECT VICTORY"; } }
public override string AC10 { get { return "THE KING OF THE DARKNESS"; } }
public override string AC1BOT { get { return "Kill 10 Monsters"; } }
public override string AC2BOT { get { return "Complete The First Level"; } }
public override string AC3BOT { get { return "Strengthen Your Guns"; } }
public override string AC4BOT { get { return "Kill 100 Monsters"; } }
public override string AC5BOT { get { return "Kill 1 Chef Of The Darkness"; } }
public override string AC6BOT { get { return "Kill 1000 Monsters"; } }
public override string AC7BOT { get { return "Earn 500 Red Bars"; } }
public override string AC8BOT { get { return "Build 100 Turret Or Barricades"; } }
public override string AC9BOT { get { return "Complete 1 Level With 20 Light Point"; } }
public override string AC10BOT { get { return "Kill 1 King Of The Darkness"; } }
public override string GAMEOVERTitle { get { return "Light Extinguished"; } }
public override string GAMEOVERPlayoptions { get { return "Playing Options"; } }
public override string GAMEOVERWatchVideo { get { return "WATCH ADS"; } }
public override string GAMEOVERWatchVideoBot { get { return "And Earn 20 Light Points"; } }
public override string Yada { get { return "Or"; } }
public override string PlayAgain { get { return "Start Again"; } }
public override string GAMEWinnerTitle { get { return "PERFECT!!"; } }
public override string GAMEWinCompleted { get { return "LEVEL COMPLETED"; } }
public override string GAMEWinMenu { get { return "MENU"; } }
public override string GAMEWinNextLevel { get { return "NEXT LEVEL"; } }
public override string GamePaused { get { return "GAME PAUSED"; } }
public override string EnemiesCanWait { get { return "Enemies Can Wait...."; } }
/// <summary>
/// Every abstract member from Play to Continue has an override in this class, which is what lets
/// Get instantiate LangEN.
/// </summary>
public override string Continue { get { return "Continue"; } }

}
