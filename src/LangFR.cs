/*
 * Supplies the game's French interface text by subclassing Lang and overriding its string
 * properties. Each getter returns a fixed literal, so the class has no fields and no state. Every
 * property gives the same non-null text on every call, in any order. Code that holds a Lang
 * reference to an instance of this class gets these strings through virtual dispatch. Many names
 * come in pairs, where one name adds the suffix BOT to another, and the two members return their
 * own texts independently.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Each member below is marked override, so Lang must declare a property of the same name and
/// string type with a get accessor, as virtual, abstract or override. Otherwise this class does not
/// compile.
/// </summary>
public class LangFR : Lang
{
    /// <summary>
    /// Construction adds nothing beyond Lang's parameterless constructor, which base() calls. Any
    /// per-instance state therefore comes only from Lang.
    /// </summary>
    public LangFR() : base()
    {
    }

    /// <summary>
    /// C# interns string literals, so repeated reads of this or any other getter here return the
    /// same string instance and allocate nothing.
    /// </summary>
    public override string Play
    {
        get
        {
            return "JOUER";
        }
    }

    public override string Shop
    {
        get
        {
            return "BOUTIQUE";
        }
    }
    public override string Upgrade
    {
        get
        {
            // The accented letters in this and later literals are stored in the source file
            // itself. Saving the file in an encoding that cannot hold them changes the returned
            // text.
            return "AMÉLIORER";
        }
    }
    public override string Achivement
    {
        get
        {
            return "RÉALISATIONS";
        }
    }
    public override string GrabRewards
    {
        get
        {
            return "OBTENIR VOTRE RÉCOMPENSE!"; //GET YOUR REWARD!

        }
    }
    public override string Rewardsin
    {
        get
        {
            return "RÉCOMPENSES";
        }
    }
    public override string AR15
    {
        get
        {
            // The literal ends in a space, which is part of the value and counts toward its
            // length. Trimming it changes what callers receive, for example when they compare or
            // measure the string.
            return "AR-15 BULLET ";
        }
    }
    public override string EGGBOMB
    {
        get
        {
            // The apostrophe in D'ŒUFS needs no escape inside a regular C# string literal. Only a
            // double quote or a backslash would need one.
            return "LANCEUR D'ŒUFS";   //EGG LAUNCHER 
        }
    }
    public override string GUDUMBOMB
    {
        get
        {
            return "BOMBE MISSILE"; 
        }
    }
    public override string LAWAGUN
    {
        get
        {
            return "PISTOLET LAVA";
        }
    }
    public override string KULECAN
    {
        get
        {
            return "SANTÉ DE LA TOUR";
        }
    }
  
    public override string BARRKAT
    {
        get
        {
            return "BARRICADE BOUCLIER";
        }
    }

    public override string KARAKTERCAN
    {
        get
        {
            return "SANTÉ DU PERSONNAGE";
        }
    }
    public override string KARAKTERHZ
    {
        get
        {
            return "VITESSE DE CARACTÈRE";
        }
    }
    public override string MERMGUCU
    {
        get
        {
            return "AR-15 PUISSANCE DE BULLET"; //AR-15 BULLET POWER
        }
    }
    /// <summary>
    /// This is the first member whose name ends in BOT. Each one returns its own literal and never
    /// reads the member of the same stem, so editing one text leaves the other unchanged.
    /// </summary>
    public override string AR15BOT
    {
        get
        {
            return "BULLET";
        }
    }
    public override string EGGBOMBBOT
    {
        get
        {
            return "BOMBES";
        }
    }
    public override string GUDUMBOMBBOT
    {
        get
        {
            return "MISSILE";  //ROCKET
        }
    }
    public override string LAWAGUNBOT
    {
        get
        {
            return "NOUVEAU GAZ DE LAVE"; // NEW LAVA GAS
        }
    }
    /// <summary>
    /// Returns exactly the same text as KULECAN, but through a separate override. Changing one of
    /// the two does not change the other.
    /// </summary>
    public override string KULECANBOT
    {
        get
        {
            return "SANTÉ DE LA TOUR"; //TOWER HEALTH
        }
    }
    public override string BARRKATBOT
    {
        get
        {
            return "PUISSANCE DE BARRICADE"; //POWER OF SHIELD
        }
    }
    public override string KARAKTERCANBOT
    {
        get
        {
            return "SANTÉ";   //CHARACTER HEALTH
        }
    }
    public override string KARAKTERHZBOT
    {
        get
        {
            return "LA VITESSE";   //SPEED
        }
    }
    public override string MERMGUCUBOT
    {
        get
        {
            return "POUVOIR D'ATTAQUE";  //ATTACK POWER
        }
    }
    public override string SUANDA
    {
        get
        {
            return "ACTUELLEMENT";  //CURRENTLY
        }
    }
    public override string WAWE
    {
        get
        {
            return "VAGUE";  //Wave
        }
    }
    public override string GELiYOR
    {
        get
        {
            return "VENIR";  //COMING
        }
    }
    public override string RATE
    {
        get
        {
            return "EVALUEZ NOUS";  //PLEASE RATE US
        }
    }
    public override string LATER
    {
        get
        {
            return "ENSUITE";  //LATER
        }
    }
    /// <summary>
    /// The digit 3 is plain text inside the literal and is not read from any variable. A different
    /// count needs this string edited by hand.
    /// </summary>
    public override string SLAHSEC
    {
        get
        {
            return "SELECTIONNEZ 3 ARMES"; //SELECT 3 WEAPON
        }
    }
    /// <summary>
    /// As with SLAHSEC, the 2 is fixed text, so this string and any count used elsewhere can only
    /// be kept in step by editing both.
    /// </summary>
    public override string KULESEC
    {
        get
        {
            return "SELECTIONNEZ 2 TOURELLE"; //SELECT 2 TURRET
        }
    }
    public override string HAZR
    {
        get
        {
            return "PRET";  //READY
        }
    }
    /// <summary>
    /// GUiDE1 to GUiDE5 are numbered only by name. Nothing in this class links them or sets the
    /// order in which they are read.
    /// </summary>
    public override string GUiDE1
    {
        get
        {
            return "SELECTIONNEZ 1 ARME";  //SELECT 1 WEAPON
        }
    }
    public override string GUiDE2
    {
        get
        {
            return "SELECTIONNEZ 1 YOUR ET CONSTRUISEZ-LA";  //SELECT 1 TOWER AND BUILD IT
        }
    }
    public override string GUiDE3
    {
        get
        {
            return "DÉPLACER À GAUCHE ET À DROITE";  //MOVE LEFT AND RIGHT
        }
    }
    public override string GUiDE4
    {
        get
        {
            return "AIM ET FEU";   //AIM AND FIRE
        }
    }
    public override string GUiDE5
    {
        get
        {
            return "PRENEZ LA LUMIÈRE DERRIÈRE ET PROTÉGEZ-LA"; //TAKE THE LIGHT BEHIND AND PROTECT IT
        }
    }
    public override string HAZRSN
    {
        get
        {
            return "ES-TU PRÊT";  //YOU ARE READY
        }
    }
    /// <summary>
    /// From here on, the getters use the single-line form. It compiles to the same read-only
    /// property as the expanded blocks above.
    /// </summary>
    public override string SHOTGUN
    {
        get { return "BALLE DE FUSIL DE CHASSE"; }
    }
    public override string LGHTMNi
    {
        get { return "PUISSANCE LEGERE"; }
    }
    public override string LGHTBOMB
    {
        get { return "BOMBE LEGERE"; }
    }
    public override string ELEKTRK
    {
        get { return "ELECTRIC GUN LOAD"; }
    }

    /// <summary>
    /// Like AR15, this literal keeps a trailing space as part of its value.
    /// </summary>
    public override string MONSTERTOWER
    {
        get { return "L'ÂME DE LA TOUR VIVANTE "; }
    }
    public override string SHOTGUNBOT
    {
        get { return "BALLE"; }
    }
    public override string LGHTMNiBOT
    {
        get { return "TUBE DE LUMIERE"; }
    }

    /// <summary>
    /// Returns the same text as LGHTBOMB, through its own independent override.
    /// </summary>
    public override string LGHTBOMBBOT
    {
        get { return "BOMBE LEGERE"; }
    }

    public override string ELEKTRKBOT
    {
        get { return "ELECTRIC"; }
    }
    public override string MONSTERTOWERBOT
    {
        get { return "VIVRE"; }
    }
    /// <summary>
    /// Case is returned exactly as written, since no getter here changes it. This title is in mixed
    /// case, while the following AC titles are in capitals.
    /// </summary>
    public override string AC1
    {
        get
        {
            return "Commencer la guerre";
        }
    }
    public override string AC2
    {
        get
        {
            return "PREMIÈRE VICTOIRE";
        }
    }
    public override string AC3
    {
        get
        {
            return "PLUS PUISSANT"; //THE MORE POWERFUL THEY
        }
    }
    public override string AC4
    {
        get
        {
            return "GARDER MEURTRE"; //KEEP KILLING
        }
    }
    public override string AC5
    {
        get
        {
            return "LA DOMINATION DE L'OBSCURITÉ"; //THE DOMINATION OF DARKNESS
        }
    }
    public override string AC6
    {
        get
        {
            return "LE GRAND JOUEUR"; //THE GREAT PLAYER
        }
    }
    public override string AC7
    {
        get
        {
            return "GAGNER-GAGNER"; //WIN-WIN
        }
    }
    public override string AC8
    {
        get
        {
            return "LE GRAND ARCHITECTE"; //THE GREAT ARCHITECT
        }
    }
    public override string AC9
    {
        get
        {
            return "VICTOIRE PARFAITE"; //PERFECT VICTORY
        }
    }
    public override string AC10
    {
        get
        {
            return "LE ROI DES TÉNÈBRES"; //THE KING OF DARKNESS
        }
    }
    /// <summary>
    /// The AC1BOT to AC10BOT sentences carry their numbers as fixed text: 10, 100 and 1000 monsters
    /// here and below, 500 at AC7BOT, 100 at AC8BOT and 20 at AC9BOT. None of them is formatted
    /// from a counter.
    /// </summary>
    public override string AC1BOT
    {
        get
        {
            return "Tuer 10 Monstres";
        }
    }
    public override string AC2BOT
    {
        get
        {
            return "Terminez le Premier Niveau";
        }
    }
    public override string AC3BOT
    {
        get
        {
            return "Renforcer Vos Armes";
        }
    }
    public override string AC4BOT
    {
        get
        {
            return "Tuer 100 Monstres";
        }
    }
    public override string AC5BOT
    {
        get
        {
            return "Tuer 1 tête des ténèbres";
        }
    }
    public override string AC6BOT
    {
        get
        {
            return "Tuer 1000 Monstres";
        }
    }
    public override string AC7BOT
    {
        get
        {
            return "Gagnez 500 Barres Rouges";
        }
    }
    public override string AC8BOT
    {
        get
        {
            return "Construire 100 Tourelles ou Barricades";
        }
    }
    public override string AC9BOT
    {
        get
        {
            return "Terminez 1 Niveau Avec 20 Points Lumineux";
        }
    }
    public override string AC10BOT
    {
        get
        {
            return "Tuer 1 Roi des Ténèbres";
        }
    }


    /// <summary>
    /// The game-over group starts here, followed further down by the win group and the pause group.
    /// The grouping exists only as position in the file and has no effect on behaviour.
    /// </summary>
    public override string GAMEOVERTitle
    {
        get
        {
            return "Lumière éteinte"; //Light Off
        }
    }
    public override string GAMEOVERPlayoptions
    {
        get
        {
            return "Options de Jeu"; //Options Playing
        }
    }
    public override string GAMEOVERWatchVideo
    {
        get
        {
            return "MONTRE DES PUBLICITÉS"; //WATCH ADS
        }
    }
    /// <summary>
    /// The 20 is part of the literal, like the counts in the AC BOT strings, so it does not follow
    /// any value held elsewhere.
    /// </summary>
    public override string GAMEOVERWatchVideoBot
    {
        get
        {
            return "Et gagnez 20 points de lumière"; //And Earn 20 Point Lights
        }
    }
    public override string Yada
    {
        get
        {
            return "Ou";
        }
    }
    public override string PlayAgain
    {
        get
        {
            return "Recommencer"; //Start Again
        }
    }





    /// <summary>
    /// Both exclamation marks belong to the literal, with no space before them.
    /// </summary>
    public override string GAMEWinnerTitle
    {
        get
        {
            return "PARFAIT!!";//PERFECT!!
        }
    }
    public override string GAMEWinCompleted
    {
        get
        {
            return "NIVEAU TERMINE"; //LEVEL COMPLETED
        }
    }

    public override string GAMEWinMenu
    {
        get
        {
            return "MENU"; //MENU
        }
    }
    public override string GAMEWinNextLevel
    {
        get
        {
            return "NIVEAU SUIVANT"; //NEXT LEVEL
        }
    }

    public override string GamePaused
    {
        get
        {
            return "JEU EN PAUSE"; //GAME PAUSED
        }
    }
    public override string EnemiesCanWait
    {
        get
        {
            // The text ends in four separate period characters, not a single ellipsis character,
            // so its length includes all four.
            return "Les Ennemis Peuvent Attendre...."; //The Enemies Can Wait
        }
    }
    public override string Continue
    {
        get
        {
            return "Continuer"; //Continue
        }
    }
}
