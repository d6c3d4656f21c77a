/*
 * Provides Spanish text for every Lang string property it overrides, each getter returning one
 * fixed literal. The class declares no fields, so every instance behaves the same. Each value is
 * the same non-null string on every read. Names that add the suffix BOT to another name are
 * independent overrides, and in several pairs the two return equal text. Callers that hold a Lang
 * reference to this type receive these values through virtual dispatch.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Each override needs a matching overridable string property with a getter in Lang. A missing or
/// mismatched base member is a compile error.
/// </summary>
public class LangSP : Lang
{
    /// <summary>
    /// The empty body means construction is entirely Lang's parameterless constructor. The blank
    /// line inside has no effect.
    /// </summary>
    public LangSP() : base()
    {

    }

    /// <summary>
    /// Getters return interned literals, so repeated calls give back one shared string object and
    /// allocate nothing.
    /// </summary>
    public override string Play
    {
        get
        {
            return "JUGAR";
        }
    }
    public override string Shop
    {
        get
        {
            return "TIENDA";
        }
    }
    public override string Upgrade
    {
        get
        {
            return "MEJORAR";
        }
    }
    public override string Achivement
    {
        get
        {
            return "LOGROS";
        }
    }
    public override string GrabRewards
    {
        get
        {
            return "CONSIGUE TU RECOMPENSA!"; //GET YOUR REWARD!

        }
    }
    public override string Rewardsin
    {
        get
        {
            return "RECOMPENSAS";
        }
    }
    public override string AR15
    {
        get
        {
            return "AR-15 BALAS";
        }
    }
    public override string EGGBOMB
    {
        get
        {
            // Accented letters in this and later values, such as Á, Í, Ó and Ú, are written
            // directly in the source. They depend on the file encoding keeping them intact.
            return "LANZADOR DE HUEVOS";   //EGG LAUNCHER
        }
    }
    public override string GUDUMBOMB
    {
        get
        {
            return "BOMBA MISIL";
        }
    }
    public override string LAWAGUN
    {
        get
        {
            return "LAVA PISTOLA";
        }
    }
    public override string KULECAN
    {
        get
        {
            return "SALUD DE LA TORRE";
        }
    }
 
    public override string BARRKAT
    {
        get
        {
            return "SALUD DE LA BARRICADA";
        }
    }
 
    public override string KARAKTERCAN
    {
        get
        {
            return "SALUD DEL CARÁCTER";
        }
    }
    public override string KARAKTERHZ
    {
        get
        {
            return "VELOCIDAD DE CARACTERES";
        }
    }
    public override string MERMGUCU
    {
        get
        {
            return "AR-15 PODER DE LA BALA";    //AR-15 BULLET POWER
        }
    }
    public override string AR15BOT
    {
        get
        {
            return "BALAS";
        }
    }
    public override string EGGBOMBBOT
    {
        get
        {
            return "BOMBAS";
        }
    }
    public override string GUDUMBOMBBOT
    {
        get
        {
            return "MISIL";  //ROCKET
        }
    }
    public override string LAWAGUNBOT
    {
        get
        {
            return "NUEVO LAVA GAS"; // NEW LAVA GAS
        }
    }
    /// <summary>
    /// Same text as KULECAN, but a separate literal in a separate override, so editing one does not
    /// affect the other.
    /// </summary>
    public override string KULECANBOT
    {
        get
        {
            return "SALUD DE LA TORRE"; //TOWER HEALTH
        }
    }
    /// <summary>
    /// Unlike KULECAN and KULECANBOT, this pair returns different text from BARRKAT. The two
    /// members are not linked in any way.
    /// </summary>
    public override string BARRKATBOT
    {
        get
        {
            return "PODER DE LA ESCUDO"; //POWER OF SHIELD
        }
    }
    public override string KARAKTERCANBOT
    {
        get
        {
            return "SALUD";   //CHARACTER HEALTH
        }
    }
    public override string KARAKTERHZBOT
    {
        get
        {
            return "VELOCIDAD";   //SPEED
        }
    }
    public override string MERMGUCUBOT
    {
        get
        {
            return "PODER DE ATAQUE";  //ATTACK POWER
        }
    }
    public override string SUANDA
    {
        get
        {
            return "ACTUALMENTE";  //CURRENTLY
        }
    }
    /// <summary>
    /// Returns a three-letter word. Like every value here, it is a constant that does not depend on
    /// game state.
    /// </summary>
    public override string WAWE
    {
        get
        {
            return "OLA";  //Wave
        }
    }
    public override string GELiYOR
    {
        get
        {
            return "VINIENDO";  //COMING
        }
    }
    public override string RATE
    {
        get
        {
            return "NOS CALIFICA";  //PLEASE RATE US
        }
    }
    public override string LATER
    {
        get
        {
            return "LUEGO";  //LATER
        }
    }
    public override string SLAHSEC
    {
        get
        {
            // The 3 here and the 2 in KULESEC are literal characters, not values filled in from a
            // count.
            return "SELECCIONE 3 ARMAS"; //SELECT 3 WEAPON
        }
    }
    public override string KULESEC
    {
        get
        {
            return "SELECCIONE 2 TORRET"; //SELECT 2 TURRET
        }
    }
    public override string HAZR
    {
        get
        {
            return "LISTO";  //READY
        }
    }
    public override string GUiDE1
    {
        get
        {
            return "SELECCIONE 1 ARMA";  //SELECT 1 WEAPON
        }
    }
    public override string GUiDE2
    {
        get
        {
            return "SELECCIONE 1 TORRE Y CONSTRUYA";  //SELECT 1 TOWER AND BUILD IT
        }
    }
    public override string GUiDE3
    {
        get
        {
            return "MOVER IZQUIERDA Y DERECHA";  //MOVE LEFT AND RIGHT
        }
    }
    public override string GUiDE4
    {
        get
        {
            return "OBJETIVO Y FUEGO";   //AIM AND FIRE
        }
    }
    public override string GUiDE5
    {
        get
        {
            return "TOMAR LA LUZ DETRÁS Y PROTEGERLA"; //TAKE THE LIGHT BEHIND AND PROTECT IT
        }
    }
    public override string HAZRSN
    {
        get
        {
            return "ESTAS LISTO";  //YOU ARE READY
        }
    }
    /// <summary>
    /// Getters from here on use the single-line form, which compiles to the same read-only
    /// property.
    /// </summary>
    public override string SHOTGUN
    {
        get { return "BALA ESCOPETA"; }
    }
    public override string LGHTMNi
    {
        get { return "BALA LIGERA"; }
    }
    public override string LGHTBOMB
    {
        get { return "BOMBA LIGERA"; }
    }
    public override string ELEKTRK
    {
        get { return "CARGA DE PISTOLA ELECTRICA"; }
    }

    public override string MONSTERTOWER
    {
        // The literal ends in a space, and that space is returned and counts toward its length.
        get { return "ALMA VIVIENTE DE LA TORRE "; }
    }
    public override string SHOTGUNBOT
    {
        get { return "BALA"; }
    }
    public override string LGHTMNiBOT
    {
        get { return "TUBO DE LUZ"; }
    }

    /// <summary>
    /// Returns the same text as LGHTBOMB, with no trailing space in either, through its own
    /// override.
    /// </summary>
    public override string LGHTBOMBBOT
    {
        get { return "BOMBA LIGERA"; }
    }

    public override string ELEKTRKBOT
    {
        get { return "CARGAR"; }
    }
    public override string MONSTERTOWERBOT
    {
        get { return "SALUD"; }
    }


    /// <summary>
    /// AC1 to AC10 return titles, and AC1BOT to AC10BOT return goal sentences that are also
    /// constants.
    /// </summary>
    public override string AC1
    {
        get
        {
            return "COMIENCE LA GUERRA";
        }
    }
    public override string AC2
    {
        get
        {
            return "PRIMERA VICTORIA";
        }
    }
    public override string AC3
    {
        get
        {
            return "MAS PODEROSO"; //THE MORE POWERFUL THEY
        }
    }
    public override string AC4
    {
        get
        {
            return "MANTENER ASESINATO"; //KEEP KILLING
        }
    }
    public override string AC5
    {
        get
        {
            return "LA DOMINACIÓN DE LAS TINIEBLAS"; //THE DOMINATION OF DARKNESS
        }
    }
    public override string AC6
    {
        get
        {
            return "EL GRAN JUGADOR"; //THE GREAT PLAYER
        }
    }
    public override string AC7
    {
        get
        {
            return "GANAR-GANAR"; //WIN-WIN
        }
    }
    public override string AC8
    {
        get
        {
            return "EL GRAN ARQUITECTO"; //THE GREAT ARCHITECT
        }
    }
    public override string AC9
    {
        get
        {
            return "VICTORIA PERFECTA"; //PERFECT VICTORY
        }
    }
    public override string AC10
    {
        get
        {
            return "EL REY DE LAS TINIEBLAS"; //THE KING OF DARKNESS
        }
    }
    /// <summary>
    /// The count of 10 is fixed text. The same holds for the 100, 1000, 500, 100 and 20 in the
    /// later goal sentences.
    /// </summary>
    public override string AC1BOT
    {
        get
        {
            return "Mata a 10 monstruos";
        }
    }
    public override string AC2BOT
    {
        get
        {
            return "Completa el primer nivel";
        }
    }
    public override string AC3BOT
    {
        get
        {
            return "Fortalece tus armas";
        }
    }
    public override string AC4BOT
    {
        get
        {
            return "Mata a 100 monstruos";
        }
    }
    public override string AC5BOT
    {
        get
        {
            return "Mata a 1 chef de la oscuridad";
        }
    }
    public override string AC6BOT
    {
        get
        {
            return "Mata a 1000 monstruos";
        }
    }
    public override string AC7BOT
    {
        get
        {
            return "Gane 500 barras rojas";
        }
    }
    public override string AC8BOT
    {
        get
        {
            return "Construye 100 torretas o barricadas";
        }
    }
    public override string AC9BOT
    {
        get
        {
            return "Completa 1 nivel con 20 puntos de luz";
        }
    }
    public override string AC10BOT
    {
        get
        {
            return "Mata a 1 Rey de la Oscuridad";
        }
    }


    /// <summary>
    /// The game-over, win and pause groups follow in that order. The grouping is only by position
    /// in the file.
    /// </summary>
    public override string GAMEOVERTitle
    {
        get
        {
            return "Luz Apagada"; //Light Off
        }
    }
    public override string GAMEOVERPlayoptions
    {
        get
        {
            return "Opciones de Juego"; //Options Playing
        }
    }
    public override string GAMEOVERWatchVideo
    {
        get
        {
            return "VER ANUNCIOS"; //WATCH ADS
        }
    }
    public override string GAMEOVERWatchVideoBot
    {
        get
        {
            // The 20 is written into the sentence and does not follow any value elsewhere.
            return "Y gana 20 puntos de luz"; //And Earn 20 Point Lights
        }
    }
    public override string Yada
    {
        get
        {
            // The value is the single letter O, a string of length 1 with no surrounding spaces.
            return "O";
        }
    }
    public override string PlayAgain
    {
        get
        {
            return "Empezar de Nuevo"; //Start Again
        }
    }

    public override string GAMEWinnerTitle
    {
        get
        {
            // The two exclamation marks are part of the returned value.
            return "PERFECTO!!";//PERFECT!!
        }
    }
    public override string GAMEWinCompleted
    {
        get
        {
            return "NIVEL COMPLETADO"; //LEVEL COMPLETED
        }
    }

    public override string GAMEWinMenu
    {
        get
        {
            return "MENÚ"; //MENU
        }
    }
    public override string GAMEWinNextLevel
    {
        get
        {
            return "SIGUIENTE NIVEL"; //NEXT LEVEL
        }
    }

    public override string GamePaused
    {
        get
        {
            return "JUEGO EN PAUSA"; //GAME PAUSED
        }
    }
    public override string EnemiesCanWait
    {
        get
        {
            // The text ends with four separate period characters, all counted in its length,
            // rather than one ellipsis character.
            return "Los Enemigos Pueden Esperar...."; //The Enemies Can Wait
        }
    }
    public override string Continue
    {
        get
        {
            return "Continuar"; //Continue
        }
    }
}
