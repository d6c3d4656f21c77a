/*
 * Finnish text for the game, given by overriding Lang's string properties with getters that each
 * return a fixed literal and keep no state. The properties run in groups: menu words, shop items
 * paired with a BOT property of the same stem, wave and selection prompts, five guide lines, ten
 * achievements with their conditions, and the game over, win and pause screens.
 */
using UnityEngine;

public class LangFN : Lang{ 
/// <summary>
/// The constructor takes nothing and sets nothing, so every instance returns the same strings.
/// </summary>
public LangFN() { } 
public override string Play{get { return "PELAA"; } } 
public override string Shop{get { return "KAUPPA"; } } 
public override string Upgrade{get { return "PARANNA"; } } 
public override string Achivement{get { return "SAAVUTUKSET"; } } 
public override string GrabRewards{get { return "NAPPAA PALKINTOSI!"; } } 
public override string Rewardsin{get { return "PALKINTOON AIKAA"; } }
/// <summary>
/// Shop item names. Each pairs with the BOT property of the same stem further down: AR15 with
/// AR15BOT, EGGBOMB with EGGBOMBBOT, and so on.
/// </summary>
public override string AR15 { get { return "AR-15-LUODIT"; } }
public override string EGGBOMB { get { return "MUNANHEITIN"; } }
public override string GUDUMBOMB { get { return "OHJUSPOMMI"; } }
public override string LAWAGUN { get { return "LAAVA-ASE"; } }
public override string KULECAN { get { return "TORNIN TERVEYS"; } }
public override string BARRKAT { get { return "BARRIKADIKILPI"; } }
public override string KARAKTERCAN { get { return "HAHMON TERVEYS"; } }
public override string KARAKTERHZ { get { return "HAHMON NOPEUS"; } }
public override string MERMGUCU { get { return "AR-15-LUOTIEN VOIMA"; } }
public override string AR15BOT { get { return "LUOTIA"; } }
public override string EGGBOMBBOT { get { return "POMMIA"; } }
public override string GUDUMBOMBBOT { get { return "OHJUSTA"; } }
public override string LAWAGUNBOT { get { return "UUTTA LAAVAKAASUA"; } }
public override string KULECANBOT { get { return "TORNIN TERVEYTTÄ"; } }
public override string BARRKATBOT { get { return "VOIMAKILPEÄ"; } }
/// <summary>
/// KARAKTERCANBOT and MONSTERTOWERBOT return the same word as separate literals, so a change to one
/// does not carry to the other.
/// </summary>
public override string KARAKTERCANBOT { get { return "TERVEYTTÄ"; } }
public override string KARAKTERHZBOT { get { return "NOPEUTTA"; } }
public override string MERMGUCUBOT { get { return "HYÖKKÄYSVOIMAA"; } }
public override string SUANDA { get { return "TÄLLÄ HETKELLÄ"; } }

public override string WAWE { get { return "AALTO"; } }
public override string GELiYOR { get { return "TULOSSA"; } }
public override string RATE { get { return "ARVIOI MEIDÄT"; } }
public override string LATER { get { return "MYÖHEMMIN"; } }
/// <summary>
/// The counts 3 and 2 are part of the text and are read from no field, so they stay as written
/// whatever the selection code allows.
/// </summary>
public override string SLAHSEC { get { return "VALITSE 3 ASETTA"; } }
public override string KULESEC { get { return "VALITSE 2 TYKKITORNIA"; } }
public override string HAZR { get { return "VALMIS"; } }
/// <summary>
/// Five guide lines. Scenes.Level builds five Guide objects, each with a GuideNText label, in
/// Level1 only.
/// </summary>
public override string GUiDE1 { get { return "VALITSE 1 ASE"; } }
public override string GUiDE2 { get { return "VALITSE 1 TORNI JA RAKENNA SE"; } }
public override string GUiDE3 { get { return "LIIKU VASEMMALLE JA OIKEALLE"; } }
public override string GUiDE4 { get { return "TÄHTÄÄ JA AMMU"; } }
public override string GUiDE5 { get { return "PIDÄ VALO TAKANASI JA SUOJELE SITÄ"; } }
public override string HAZRSN { get { return "OLET VALMIS"; } }

/// <summary>
/// Items for the later weapons and the monster tower, with their BOT partners just below.
/// </summary>
public override string SHOTGUN { get { return "HAULIKON PATRUUNA"; } }
public override string LGHTMNi { get { return "VALOLUOTI"; } }
public override string LGHTBOMB { get { return "VALOPOMMI "; } }
public override string ELEKTRK { get { return "SÄHKÖASEEN LATAUS"; } }
public override string MONSTERTOWER { get { return "ELÄVÄN TORNIN SIELU "; } }

public override string SHOTGUNBOT { get { return "PATRUUNAA"; } }
public override string LGHTMNiBOT { get { return "VALOPUTKEA"; } }
public override string LGHTBOMBBOT { get { return "VALOPOMMIA"; } }
public override string ELEKTRKBOT { get { return "LATAUSTA"; } }
public override string MONSTERTOWERBOT { get { return "TERVEYTTÄ"; } }

/// <summary>
/// Ten titles and, below, ten conditions: as many as the Check1 to Check10 labels Scenes builds in
/// the menu.
/// </summary>
public override string AC1 { get { return "ALOITA SOTA"; } }
public override string AC2 { get { return "ENSIMMÄINEN VOITTO"; } }
public override string AC3 { get { return "VOIMAKKAAMPI"; } }
public override string AC4 { get { return "JATKA TAPPAMISTA"; } }
public override string AC5 { get { return "PIMEYDEN HERRUUS"; } }
public override string AC6 { get { return "SUURI PELAAJA"; } }
public override string AC7 { get { return "KAIKKI VOITTAVAT"; } }
public override string AC8 { get { return "SUURI ARKKITEHTI"; } }
public override string AC9 { get { return "TÄYDELLINEN VOITTO"; } }
public override string AC10 { get { return "PIMEYDEN KUNINGAS"; } }
/// <summary>
/// The 10, 100 and 1000 in AC1BOT, AC4BOT and AC6BOT, the 500 in AC7BOT, the 100 in AC8BOT and the
/// 20 in AC9BOT exist only as text. They must be kept in step with the other language classes by
/// hand.
/// </summary>
public override string AC1BOT { get { return "Tapa 10 Hirviötä"; } }
public override string AC2BOT { get { return "Suorita Ensimmäinen Taso"; } }
public override string AC3BOT { get { return "Vahvista Aseitasi"; } }
public override string AC4BOT { get { return "Tapa 100 Hirviötä"; } }
public override string AC5BOT { get { return "Tapa 1 Pimeyden Päällikkö"; } }
public override string AC6BOT { get { return "Tapa 1000 Hirviötä"; } }
public override string AC7BOT { get { return "Ansaitse 500 Punaista Harkkoa"; } }
public override string AC8BOT { get { return "Rakenna 100 Tykkitornia Tai Barrikadia"; } }
public override string AC9BOT { get { return "Suorita 1 Taso 20 Valopisteellä"; } }
public override string AC10BOT { get { return "Tapa 1 Pimeyden Kuningas"; } }
/// <summary>
/// The GAMEOVER and GAMEWin property names are the same names Scenes.Level fills on GaminLanguages
/// under GameOver and GameWin.
/// </summary>
public override string GAMEOVERTitle { get { return "Valo Sammui"; } }
public override string GAMEOVERPlayoptions { get { return "Pelivaihtoehdot"; } }
public override string GAMEOVERWatchVideo { get { return "KATSO MAINOS"; } }
/// <summary>
/// This 20 is also text only, like the 20 in AC9BOT.
/// </summary>
public override string GAMEOVERWatchVideoBot { get { return "Ja Ansaitse 20 Valopistettä"; } }
public override string Yada { get { return "Tai"; } }
public override string PlayAgain { get { return "Aloita Alusta"; } }
public override string GAMEWinnerTitle { get { return "TÄYDELLISTÄ!!"; } }
public override string GAMEWinCompleted { get { return "TASO SUORITETTU"; } }
public override string GAMEWinMenu { get { return "VALIKKO"; } }
public override string GAMEWinNextLevel { get { return "SEURAAVA TASO"; } }
/// <summary>
/// The pause texts. Scenes.Level's plain Fill(gl, pause) puts any GaminLanguages leaf fields still
/// empty under Pause.
/// </summary>
public override string GamePaused { get { return "PELI TAUOLLA"; } }
public override string EnemiesCanWait { get { return "Viholliset Voivat Odottaa...."; } }
public override string Continue { get { return "Jatka"; } }

}
