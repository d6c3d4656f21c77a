/*
 * Supplies the Swedish text for each string that the base Lang declares. Every override returns
 * one fixed literal, and the class keeps no state, so every instance and every read give the same
 * text. The properties fall into groups: the main menu, the shop items with their second lines,
 * the wave and guide prompts, the achievements, and the game-over, win and pause screens.
 */
using UnityEngine;

public class LangSW : Lang{ 
/// <summary>
/// Needs no setup: with every text a constant, any number of instances return identical strings.
/// </summary>
public LangSW() { } 
/// <summary>
/// Casing is whatever the literal holds; nothing here changes it, so upper-case labels must be
/// typed in upper case.
/// </summary>
public override string Play{get { return "SPELA"; } } 
public override string Shop{get { return "BUTIK"; } } 
public override string Upgrade{get { return "UPPGRADERA"; } } 
public override string Achivement{get { return "PRESTATIONER"; } } 
public override string GrabRewards{get { return "HÄMTA DIN BELÖNING!"; } } 
public override string Rewardsin{get { return "BELÖNINGAR OM"; } }
/// <summary>
/// Shop item names. Each has a partner further down, named with BOT added, that holds its shorter
/// second line, so changing one item usually means changing both.
/// </summary>
public override string AR15 { get { return "AR-15-KULOR"; } }
public override string EGGBOMB { get { return "ÄGGKASTARE"; } }
public override string GUDUMBOMB { get { return "MISSILBOMB"; } }
public override string LAWAGUN { get { return "LAVAVAPEN"; } }
public override string KULECAN { get { return "TORNETS HÄLSA"; } }
public override string BARRKAT { get { return "BARRIKADSKÖLD"; } }
public override string KARAKTERCAN { get { return "KARAKTÄRENS HÄLSA"; } }
public override string KARAKTERHZ { get { return "KARAKTÄRENS HASTIGHET"; } }
public override string MERMGUCU { get { return "AR-15-KULORNAS KRAFT"; } }
public override string AR15BOT { get { return "KULOR"; } }
public override string EGGBOMBBOT { get { return "BOMBER"; } }
public override string GUDUMBOMBBOT { get { return "MISSILER"; } }
public override string LAWAGUNBOT { get { return "NY LAVAGAS"; } }
/// <summary>
/// Same words as KULECAN yet a separate property, so either can change alone; HÄLSA likewise fills
/// both KARAKTERCANBOT and MONSTERTOWERBOT.
/// </summary>
public override string KULECANBOT { get { return "TORNETS HÄLSA"; } }
public override string BARRKATBOT { get { return "KRAFTSKÖLD"; } }
public override string KARAKTERCANBOT { get { return "HÄLSA"; } }
public override string KARAKTERHZBOT { get { return "HASTIGHET"; } }
public override string MERMGUCUBOT { get { return "ATTACKKRAFT"; } }
public override string SUANDA { get { return "JUST NU"; } }

public override string WAWE { get { return "VÅG"; } }
public override string GELiYOR { get { return "KOMMER"; } }
public override string RATE { get { return "BETYGSÄTT OSS"; } }
public override string LATER { get { return "SENARE"; } }
/// <summary>
/// The numbers 3 and 2 are only part of the words; editing them changes what is shown and nothing
/// else.
/// </summary>
public override string SLAHSEC { get { return "VÄLJ 3 VAPEN"; } }
public override string KULESEC { get { return "VÄLJ 2 TORN"; } }
public override string HAZR { get { return "REDO"; } }
/// <summary>
/// GUiDE1 to GUiDE5 are the numbered guide steps, each a whole sentence on its own.
/// </summary>
public override string GUiDE1 { get { return "VÄLJ 1 VAPEN"; } }
public override string GUiDE2 { get { return "VÄLJ 1 TORN OCH BYGG DET"; } }
public override string GUiDE3 { get { return "GÅ ÅT VÄNSTER OCH HÖGER"; } }
public override string GUiDE4 { get { return "SIKTA OCH SKJUT"; } }
public override string GUiDE5 { get { return "HÅLL LJUSET BAKOM DIG OCH SKYDDA DET"; } }
public override string HAZRSN { get { return "DU ÄR REDO"; } }

/// <summary>
/// The later shop items; their BOT partners follow in the next group, in the same order.
/// </summary>
public override string SHOTGUN { get { return "HAGELGEVÄRSPATRON"; } }
public override string LGHTMNi { get { return "LJUSKULA"; } }
public override string LGHTBOMB { get { return "LJUSBOMB "; } }
public override string ELEKTRK { get { return "ELVAPNETS LADDNING"; } }
public override string MONSTERTOWER { get { return "DET LEVANDE TORNETS SJÄL "; } }

public override string SHOTGUNBOT { get { return "PATRONER"; } }
public override string LGHTMNiBOT { get { return "LJUSRÖR"; } }
public override string LGHTBOMBBOT { get { return "LJUSBOMBER"; } }
public override string ELEKTRKBOT { get { return "LADDNING"; } }
public override string MONSTERTOWERBOT { get { return "HÄLSA"; } }

public override string AC1 { get { return "STARTA KRIGET"; } }
public override string AC2 { get { return "FÖRSTA SEGERN"; } }
public override string AC3 { get { return "KRAFTFULLARE"; } }
public override string AC4 { get { return "FORTSÄTT DÖDA"; } }
public override string AC5 { get { return "MÖRKRETS HERRAVÄLDE"; } }
public override string AC6 { get { return "DEN STORA SPELAREN"; } }
public override string AC7 { get { return "VINN-VINN"; } }
public override string AC8 { get { return "DEN STORA ARKITEKTEN"; } }
public override string AC9 { get { return "PERFEKT SEGER"; } }
public override string AC10 { get { return "MÖRKRETS KUNG"; } }
/// <summary>
/// Achievement descriptions, in title case unlike the upper-case titles above; AC1BOT goes with AC1
/// and so on up to AC10. Their counts (10, 100 and 1000 monsters, 500 bars, 100 builds, 20 points)
/// are text only.
/// </summary>
public override string AC1BOT { get { return "Döda 10 Monster"; } }
public override string AC2BOT { get { return "Klara Den Första Nivån"; } }
public override string AC3BOT { get { return "Förstärk Dina Vapen"; } }
public override string AC4BOT { get { return "Döda 100 Monster"; } }
public override string AC5BOT { get { return "Döda 1 Mörkrets Hövding"; } }
public override string AC6BOT { get { return "Döda 1000 Monster"; } }
public override string AC7BOT { get { return "Tjäna 500 Röda Tackor"; } }
public override string AC8BOT { get { return "Bygg 100 Torn Eller Barrikader"; } }
public override string AC9BOT { get { return "Klara 1 Nivå Med 20 Ljuspoäng"; } }
public override string AC10BOT { get { return "Döda 1 Mörkrets Kung"; } }
public override string GAMEOVERTitle { get { return "Ljuset Släckt"; } }
public override string GAMEOVERPlayoptions { get { return "Spelalternativ"; } }
public override string GAMEOVERWatchVideo { get { return "TITTA PÅ REKLAM"; } }
/// <summary>
/// Begins with Och (and), so it reads as the second half of GAMEOVERWatchVideo; reword the two
/// together.
/// </summary>
public override string GAMEOVERWatchVideoBot { get { return "Och Tjäna 20 Ljuspoäng"; } }
public override string Yada { get { return "Eller"; } }
public override string PlayAgain { get { return "Börja Om"; } }
public override string GAMEWinnerTitle { get { return "PERFEKT!!"; } }
public override string GAMEWinCompleted { get { return "NIVÅ KLARAD"; } }
public override string GAMEWinMenu { get { return "MENY"; } }
public override string GAMEWinNextLevel { get { return "NÄSTA NIVÅ"; } }
public override string GamePaused { get { return "SPELET PAUSAT"; } }
/// <summary>
/// The four trailing dots belong to the literal.
/// </summary>
public override string EnemiesCanWait { get { return "Fienderna Kan Vänta...."; } }
public override string Continue { get { return "Fortsätt"; } }

}
