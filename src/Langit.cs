/*
 * Returns the Italian text for each string the base Lang declares, one constant literal per
 * override. It has no fields and no state, so reading a property twice or on two instances gives
 * the same string. The properties follow the Swedish table's order: menu, shop items and their
 * second lines, wave and guide prompts, achievements, then the end, win and pause screens.
 */
using UnityEngine;

public class Langit : Lang{ 
/// <summary>
/// Holds nothing to initialise; the parameterless constructor only allows the class to be created.
/// </summary>
public Langit() { } 
public override string Play{get { return "GIOCA"; } } 
public override string Shop{get { return "NEGOZIO"; } } 
public override string Upgrade{get { return "POTENZIA"; } } 
public override string Achivement{get { return "OBIETTIVI"; } } 
public override string GrabRewards{get { return "PRENDI LA TUA RICOMPENSA!"; } } 
/// <summary>
/// Ends at TRA (in) and has no placeholder, so any countdown has to be joined on after the text.
/// </summary>
public override string Rewardsin{get { return "RICOMPENSE TRA"; } }
/// <summary>
/// Item names for the shop; each pairs with the property of the same name plus BOT, which holds the
/// shorter line under it.
/// </summary>
public override string AR15 { get { return "PROIETTILI AR-15"; } }
public override string EGGBOMB { get { return "LANCIA UOVA"; } }
public override string GUDUMBOMB { get { return "BOMBA MISSILE"; } }
public override string LAWAGUN { get { return "PISTOLA DI LAVA"; } }
public override string KULECAN { get { return "SALUTE DELLA TORRE"; } }
public override string BARRKAT { get { return "SCUDO BARRICATA"; } }
public override string KARAKTERCAN { get { return "SALUTE DEL PERSONAGGIO"; } }
public override string KARAKTERHZ { get { return "VELOCITÀ DEL PERSONAGGIO"; } }
public override string MERMGUCU { get { return "POTENZA PROIETTILI AR-15"; } }
public override string AR15BOT { get { return "PROIETTILI"; } }
public override string EGGBOMBBOT { get { return "BOMBE"; } }
public override string GUDUMBOMBBOT { get { return "MISSILI"; } }
public override string LAWAGUNBOT { get { return "NUOVO GAS DI LAVA"; } }
/// <summary>
/// Repeats KULECAN word for word but stays its own property; SALUTE is reused in the same way by
/// KARAKTERCANBOT and MONSTERTOWERBOT.
/// </summary>
public override string KULECANBOT { get { return "SALUTE DELLA TORRE"; } }
public override string BARRKATBOT { get { return "SCUDO DI POTENZA"; } }
public override string KARAKTERCANBOT { get { return "SALUTE"; } }
public override string KARAKTERHZBOT { get { return "VELOCITÀ"; } }
/// <summary>
/// The apostrophe needs no escape inside a double-quoted C# string, and the same holds for the
/// elided words further down, such as DELL'OSCURITÀ.
/// </summary>
public override string MERMGUCUBOT { get { return "POTENZA D'ATTACCO"; } }
public override string SUANDA { get { return "ATTUALMENTE"; } }

public override string WAWE { get { return "ONDATA"; } }
public override string GELiYOR { get { return "IN ARRIVO"; } }
public override string RATE { get { return "VALUTACI"; } }
public override string LATER { get { return "PIÙ TARDI"; } }
/// <summary>
/// The 3 and the 2 are words, not settings; changing them alters only the shown text.
/// </summary>
public override string SLAHSEC { get { return "SCEGLI 3 ARMI"; } }
public override string KULESEC { get { return "SCEGLI 2 TORRETTE"; } }
public override string HAZR { get { return "PRONTO"; } }
/// <summary>
/// Steps 1 to 5 of the guide, each property one complete instruction.
/// </summary>
public override string GUiDE1 { get { return "SCEGLI 1 ARMA"; } }
public override string GUiDE2 { get { return "SCEGLI 1 TORRE E COSTRUISCILA"; } }
public override string GUiDE3 { get { return "MUOVITI A SINISTRA E A DESTRA"; } }
public override string GUiDE4 { get { return "MIRA E SPARA"; } }
public override string GUiDE5 { get { return "TIENI LA LUCE ALLE SPALLE E PROTEGGILA"; } }
public override string HAZRSN { get { return "SEI PRONTO"; } }

/// <summary>
/// Shop names for the later weapons, matched one for one by the BOT group after them.
/// </summary>
public override string SHOTGUN { get { return "CARTUCCIA DA FUCILE A POMPA"; } }
public override string LGHTMNi { get { return "PROIETTILE DI LUCE"; } }
public override string LGHTBOMB { get { return "BOMBA DI LUCE "; } }
public override string ELEKTRK { get { return "CARICA DELLA PISTOLA ELETTRICA"; } }
public override string MONSTERTOWER { get { return "ANIMA DELLA TORRE VIVENTE "; } }

public override string SHOTGUNBOT { get { return "CARTUCCE"; } }
public override string LGHTMNiBOT { get { return "TUBI DI LUCE"; } }
public override string LGHTBOMBBOT { get { return "BOMBE DI LUCE"; } }
public override string ELEKTRKBOT { get { return "CARICA"; } }
public override string MONSTERTOWERBOT { get { return "SALUTE"; } }

public override string AC1 { get { return "INIZIA LA GUERRA"; } }
public override string AC2 { get { return "PRIMA VITTORIA"; } }
public override string AC3 { get { return "PIÙ POTENTE"; } }
public override string AC4 { get { return "CONTINUA A UCCIDERE"; } }
public override string AC5 { get { return "IL DOMINIO DELL'OSCURITÀ"; } }
public override string AC6 { get { return "IL GRANDE GIOCATORE"; } }
public override string AC7 { get { return "VINCI-VINCI"; } }
public override string AC8 { get { return "IL GRANDE ARCHITETTO"; } }
public override string AC9 { get { return "VITTORIA PERFETTA"; } }
public override string AC10 { get { return "IL RE DELL'OSCURITÀ"; } }
/// <summary>
/// Descriptions for AC1 through AC10, in title case rather than the upper case of the titles. The
/// targets inside (10, 100 and 1000 monsters, 500 ingots, 20 light points) exist here only as
/// words.
/// </summary>
public override string AC1BOT { get { return "Uccidi 10 Mostri"; } }
public override string AC2BOT { get { return "Completa Il Primo Livello"; } }
public override string AC3BOT { get { return "Potenzia Le Tue Armi"; } }
public override string AC4BOT { get { return "Uccidi 100 Mostri"; } }
public override string AC5BOT { get { return "Uccidi 1 Capo Dell'Oscurità"; } }
public override string AC6BOT { get { return "Uccidi 1000 Mostri"; } }
public override string AC7BOT { get { return "Guadagna 500 Lingotti Rossi"; } }
public override string AC8BOT { get { return "Costruisci 100 Torrette O Barricate"; } }
public override string AC9BOT { get { return "Completa 1 Livello Con 20 Punti Luce"; } }
public override string AC10BOT { get { return "Uccidi 1 Re Dell'Oscurità"; } }
public override string GAMEOVERTitle { get { return "Luce Spenta"; } }
public override string GAMEOVERPlayoptions { get { return "Opzioni Di Gioco"; } }
public override string GAMEOVERWatchVideo { get { return "GUARDA LA PUBBLICITÀ"; } }
/// <summary>
/// Starts with E (and), so it completes GAMEOVERWatchVideo; change the pair together.
/// </summary>
public override string GAMEOVERWatchVideoBot { get { return "E Guadagna 20 Punti Luce"; } }
public override string Yada { get { return "Oppure"; } }
public override string PlayAgain { get { return "Ricomincia"; } }
public override string GAMEWinnerTitle { get { return "PERFETTO!!"; } }
public override string GAMEWinCompleted { get { return "LIVELLO COMPLETATO"; } }
public override string GAMEWinMenu { get { return "MENU"; } }
public override string GAMEWinNextLevel { get { return "LIVELLO SUCCESSIVO"; } }
public override string GamePaused { get { return "GIOCO IN PAUSA"; } }
/// <summary>
/// Four trailing dots are part of the string.
/// </summary>
public override string EnemiesCanWait { get { return "I Nemici Possono Aspettare...."; } }
public override string Continue { get { return "Continua"; } }

}
