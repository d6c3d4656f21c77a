/*
 * Supplies the German set of Lang's interface strings by overriding each property with a getter
 * that returns a constant literal. The class holds no state, so results never vary between calls
 * and none is null. German words make up most of the values. The run from WAWE through
 * MONSTERTOWERBOT returns English text as written, because the getters perform no lookup or
 * translation at run time. Member order does not matter for overriding, which is why SUANDA can
 * follow the one-line getters.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// The override keyword on every member requires Lang to declare each of these string properties as
/// overridable. A missing base declaration stops compilation rather than failing at run time.
/// </summary>
public class LangGR : Lang
{
    /// <summary>
    /// The constructor only forwards to Lang's parameterless constructor, and this class keeps no
    /// data of its own.
    /// </summary>
    public LangGR() : base()
    {
    }

    /// <summary>
    /// Each getter returns a literal. Because C# interns literals, every read yields the same
    /// string object.
    /// </summary>
    public override string Play
    {
        get
        {
            return "ABSPIELEN";
        }
    }
    public override string Shop
    {
        get
        {
            // Ä, and later Ö, Ü and ß, are stored directly in the source. The file's encoding must
            // keep them for the returned text to match.
            return "GESCHÄFT";
        }
    }
    public override string Upgrade
    {
        get
        {
            return "AKTUALISIERUNG";
        }
    }
    public override string Achivement
    {
        get
        {
            return "ERFOLGE";
        }
    }
    public override string GrabRewards
    {
        get
        {
            return "Nimm deine Belohnung!";

        }
    }
    public override string Rewardsin
    {
        get
        {
            return "BELOHNT";
        }
    }
    public override string AR15
    {
        get
        {
            // Casing is returned exactly as typed. This value mixes capitals and lower case, while
            // neighbouring values are all capitals.
            return "AR-15 Kugeln";
        }
    }
    public override string EGGBOMB
    {
        get
        {
            return "EI-LAUNCHER";   //EGG LAUNCHER
        }
    }
    public override string GUDUMBOMB
    {
        get
        {
            return "RAKETEN-BOMBE";
        }
    }
    public override string LAWAGUN
    {
        get
        {
            return "LAVA GEWEHR";
        }
    }
    public override string KULECAN
    {
        get
        {
            return "TURM GESUNDHEIT";
        }
    }
   
    public override string BARRKAT
    {
        get
        {
            return "BARRICADE GESUNDHEIT";
        }
    }

    public override string KARAKTERCAN
    {
        get
        {
            return "CHARAKTER GESUNDHEIT";
        }
    }
    public override string KARAKTERHZ
    {
        get
        {
            return "CHARAKTER GESCHWINDIGKEIT";
        }
    }
    public override string MERMGUCU
    {
        get
        {
            return "AR-15 KUGELN LEISTUNG";
        }
    }
    public override string AR15BOT
    {
        get
        {
            return "KUGELN";
        }
    }
    public override string EGGBOMBBOT
    {
        get
        {
            return "BOMBEN";
        }
    }
    public override string GUDUMBOMBBOT
    {
        get
        {
            return "RAKETE";
        }
    }
    public override string LAWAGUNBOT
    {
        get
        {
            return "Neues Lava-Gas";
        }
    }
    /// <summary>
    /// Same text as KULECAN, but a separate override, so editing one of them does not update the
    /// other.
    /// </summary>
    public override string KULECANBOT
    {
        get
        {
            return "TURM GESUNDHEIT";
        }
    }
    /// <summary>
    /// Also identical to BARRKAT. The two members share no code, only equal literals.
    /// </summary>
    public override string BARRKATBOT
    {
        get
        {
            return "BARRICADE GESUNDHEIT";
        }
    }
    public override string KARAKTERCANBOT
    {
        get
        {
            return "GESUNDHEIT";
        }
    }
    public override string KARAKTERHZBOT
    {
        get
        {
            return "GESCHWINDIGKEIT";
        }
    }
    public override string MERMGUCUBOT
    {
        get
        {
            return "Angriffsstärke";
        }
    }
  
    /// <summary>
    /// From WAWE through HAZRSN, the getters return English literals. Changing these values changes
    /// only what this class reports.
    /// </summary>
    public override string WAWE
    {
        get
        {
            return "WAVE";
        }
    }
    public override string GELiYOR
    {
        get
        {
            return "COMING";
        }
    }
    public override string RATE
    {
        get
        {
            return "RATE US";
        }
    }
    public override string LATER
    {
        get
        {
            return "LATER";
        }
    }
    /// <summary>
    /// The number in this text and in KULESEC is literal text, not a formatted value.
    /// </summary>
    public override string SLAHSEC
    {
        get
        {
            return "SELECT 3 WEAPON";
        }
    }
    public override string KULESEC
    {
        get
        {
            return "SELECT 2 TURRET";
        }
    }
    public override string HAZR
    {
        get
        {
            return "READY";
        }
    }
    public override string GUiDE1
    {
        get
        {
            return "SELECT 1 WEAPON";
        }
    }
    public override string GUiDE2
    {
        get
        {
            return "SELECT 1 TOWER AND BUILD IT";
        }
    }
    public override string GUiDE3
    {
        get
        {
            return "MOVE LEFT AND RIGHT";
        }
    }
    public override string GUiDE4
    {
        get
        {
            return "AIM AND FIRE";
        }
    }
    public override string GUiDE5
    {
        get
        {
            return "TAKE THE LIGHT BEHIND AND PROTECT IT";
        }
    }
    public override string HAZRSN
    {
        get
        {
            return "YOU ARE READY";
        }
    }
    /// <summary>
    /// The compact single-line getters from here on behave the same as the expanded ones above.
    /// </summary>
    public override string SHOTGUN
    {
        get { return "SHOTGUN BULLET"; }
    }
    public override string LGHTMNi
    {
        get { return "LIGHT BULLET"; }
    }
    public override string LGHTBOMB
    {
        // Differs from LGHTBOMBBOT only by its trailing space. Here the length is 11 characters,
        // against 10 for "LIGHT BOMB", so an equality check between the two fails.
        get { return "LIGHT BOMB "; }
    }
    public override string ELEKTRK
    {
        get { return "ELECTRIC GUN CHARGE"; }
    }

    /// <summary>
    /// The trailing space is part of the value and counts in its length.
    /// </summary>
    public override string MONSTERTOWER
    {
        get { return "LIVING TOWER SOUL "; }
    }
    public override string SHOTGUNBOT
    {
        get { return "BULLET"; }
    }
    public override string LGHTMNiBOT
    {
        get { return "LIGHT TUBE"; }
    }

    public override string LGHTBOMBBOT
    {
        get { return "LIGHT BOMB"; }
    }

    public override string ELEKTRKBOT
    {
        get { return "CHARGE"; }
    }
    public override string MONSTERTOWERBOT
    {
        get { return "HEALTH"; }
    }
    /// <summary>
    /// Placed after the BOT members, but position inside the class has no effect on which override
    /// is used.
    /// </summary>
    public override string SUANDA
    {
        get
        {
            return "ZUR ZEIT";
        }
    }

    /// <summary>
    /// AC1 to AC10 return titles, and AC1BOT to AC10BOT return matching goal sentences. The numbers
    /// in the goals, such as 10, 100 and 1000, are fixed text.
    /// </summary>
    public override string AC1
    {
        get
        {
            return "FANGE DEN KRIEG";
        }
    }
    public override string AC2
    {
        get
        {
            return "ERSTER SIEG";
        }
    }
    public override string AC3
    {
        get
        {
            return "STÄRKER";
        }
    }
    public override string AC4
    {
        get
        {
            return "BEHALTEN TÖTEN";
        }
    }
    public override string AC5
    {
        get
        {
            return "DIE DOMINANZ DER DUNKELHEIT";
        }
    }
    public override string AC6
    {
        get
        {
            return "DER GROSSE SPIELER";
        }
    }
    public override string AC7
    {
        get
        {
            return "GEWINN gEWINNEN";
        }
    }
    public override string AC8
    {
        get
        {
            return "DER GROSSE ARCHITEKT";
        }
    }
    public override string AC9
    {
        get
        {
            return "PERFEKTER SIEG";
        }
    }
    public override string AC10
    {
        get
        {
            return "DER KÖNIG DER DUNKELHEIT";
        }
    }
    public override string AC1BOT
    {
        get
        {
            return "Töte 10 Monster";
        }
    }
    public override string AC2BOT
    {
        get
        {
            return "Schließe die erste Ebene ab";
        }
    }
    public override string AC3BOT
    {
        get
        {
            return "Stärke deine Waffen";
        }
    }
    public override string AC4BOT
    {
        get
        {
            return "Töte 100 Monster";
        }
    }
    public override string AC5BOT
    {
        get
        {
            return "Töte 1 Koch der Dunkelheit";
        }
    }
    public override string AC6BOT
    {
        get
        {
            return "Töte 1000 Monster";
        }
    }
    public override string AC7BOT
    {
        get
        {
            return "Verdiene 500 rote Balken";
        }
    }
    public override string AC8BOT
    {
        get
        {
            return "Baue 100 Türme oder Barrikaden";
        }
    }
    public override string AC9BOT
    {
        get
        {
            // The 1 and the 20 in this sentence are plain characters, so they stay as written
            // whatever values other code tracks.
            return "Beende 1 Level mit 20 Lichtpunkten";
        }
    }
    public override string AC10BOT
    {
        get
        {
            return "Töte 1 König der Dunkelheit";
        }
    }



    /// <summary>
    /// The game-over, win and pause strings follow in groups that exist only by position in the
    /// file.
    /// </summary>
    public override string GAMEOVERTitle
    {
        get
        {
            return "Licht Aus";
        }
    }
    public override string GAMEOVERPlayoptions
    {
        get
        {
            return "Spieleinstellungen"; //Options Playing
        }
    }
    public override string GAMEOVERWatchVideo
    {
        get
        {
            return "UHR WERBUNG"; //WATCH ADS
        }
    }
    public override string GAMEOVERWatchVideoBot
    {
        get
        {
            // The 20 here is written into the literal, like the counts in the AC BOT sentences.
            return "Und verdiene 20 Lichtpunkte"; //And Earn 20 Point Lights
        }
    }

    /// <summary>
    /// Returns a single short word. The value has a length of 4 and no surrounding spaces.
    /// </summary>
    public override string Yada
    {
        get
        {
            return "ODER";
        }
    }
    public override string PlayAgain
    {
        get
        {
            return "Fang nochmal an"; //Start Again
        }
    }

    public override string GAMEWinnerTitle
    {
        get
        {
            // Both exclamation marks are part of the returned value.
            return "PERFEKT!!";//PERFECT!!
        }
    }
    public override string GAMEWinCompleted
    {
        get
        {
            return "LEVEL ABGESCHLOSSEN"; //LEVEL COMPLETED
        }
    }

    public override string GAMEWinMenu
    {
        get
        {
            return "SPEISEKARTE"; //MENU
        }
    }
    public override string GAMEWinNextLevel
    {
        get
        {
            return "NÄCHSTE EBENE"; //NEXT LEVEL
        }
    }

    public override string GamePaused
    {
        get
        {
            return "SPIEL PAUSIERT"; //GAME PAUSED
        }
    }
    public override string EnemiesCanWait
    {
        get
        {
            // Ends with four period characters rather than one ellipsis character, so all four
            // count toward the string's length.
            return "Feinde können warten...."; //The Enemies Can Wait
        }
    }
    public override string Continue
    {
        get
        {
            return "Fortsetzen"; //Continue
        }
    }
}
