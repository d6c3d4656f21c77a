/*
 * Overrides Lang's string properties with Portuguese text, each through a getter that returns one
 * constant literal. No fields are declared, so instances carry no state of their own. Every
 * property returns the same non-null value however often or in whatever order it is read. The
 * block from WAWE through MONSTERTOWERBOT returns English literals. Pairs of names, where one adds
 * the suffix BOT, are separate overrides that do not read each other.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Because every member is an override, Lang must declare each name as a virtual, abstract or
/// override string property with a getter, or the class will not compile.
/// </summary>
public class LangPO : Lang
{
    /// <summary>
    /// Construction only runs Lang's parameterless constructor. This class adds nothing to
    /// initialize.
    /// </summary>
    public LangPO() : base()
    {
    }

    /// <summary>
    /// String literals are interned in C#, so this getter, like all the others here, returns one
    /// shared instance on every read.
    /// </summary>
    public override string Play
    {
        get
        {
            return "JOGAR";
        }
    }
    public override string Shop
    {
        get
        {
            return "LOJA";
        }
    }
    public override string Upgrade
    {
        get
        {
            return "ATUALIZAR";
        }
    }
    public override string Achivement
    {
        get
        {
            // Ç, Õ and the other accented letters used below live in the source text. The file
            // must be saved in an encoding that preserves them, or the returned strings change.
            return "REALIZAÇÕES";
        }
    }
    public override string GrabRewards
    {
        get
        {
            return "RECEBER SUA RECOMPENSA!"; //GET YOUR REWARD!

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
            return "LANÇADOR DE OVO";   //EGG LAUNCHER 
        }
    }
    public override string GUDUMBOMB
    {
        get
        {
            // The trailing comment beside the literal has no effect at run time. Only the quoted
            // text is returned.
            return "BOMBA MISSILE";   // GUDUM BOMBA
        }
    }
    public override string LAWAGUN
    {
        get
        {
            // Case is returned exactly as typed. The lower-case "de" stays lower case, because no
            // getter changes case.
            return "ARMA de LAVA"; //LAVA GUN
        }
    }
    public override string KULECAN
    {
        get
        {
            return "SAÚDE DA TORRE"; //TOWER HEALTH
        }
    }
   
    public override string BARRKAT
    {
        get
        {
            return "SAÚDE DE BARRICADE"; //BARRIER HEALTH
        }
    }

    public override string KARAKTERCAN
    {
        get
        {
            return "SAÚDE DE CARÁTER"; //HEALTH CHARACTER
        }
    }
    public override string KARAKTERHZ
    {
        get
        {
            return "VELOCIDADE DE CARACTERES"; //VELOCITY CHARACTER
        }
    }
    public override string MERMGUCU
    {
        get
        {
            return "AR-15 PODER DE BALA"; //AR-15 BULLET POWER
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
            return "MÍSSIL"; //ROCKET
        }
    }
    public override string LAWAGUNBOT
    {
        get
        {
            return "NOVO LAVA GAS"; // NEW LAVA GAS
        }
    }
    /// <summary>
    /// Returns the same literal as KULECAN, through an independent override, so the two must be
    /// edited separately to stay equal.
    /// </summary>
    public override string KULECANBOT
    {
        get
        {
            return "SAÚDE DA TORRE"; //TOWER HEALTH
        }
    }
    /// <summary>
    /// Its value equals BARRKAT's, but the two members share nothing beyond that equal text.
    /// </summary>
    public override string BARRKATBOT
    {
        get
        {
            return "SAÚDE DE BARRICADE"; //BARRICADE HEALTH
        }
    }
    public override string KARAKTERCANBOT
    {
        get
        {
            return "SAÚDE";   //CHARACTER HEALTH
        }
    }
    public override string KARAKTERHZBOT
    {
        get
        {
            return "RAPIDEZ";   //SPEED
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
            return "ATUALMENTE";  //CURRENTLY
        }
    }
    /// <summary>
    /// English literals run from here through MONSTERTOWERBOT. Their trailing comments repeat the
    /// same words and play no part in the value.
    /// </summary>
    public override string WAWE
    {
        get
        {
            return "WAVE";  //Wave
        }
    }
    public override string GELiYOR
    {
        get
        {
            return "COMING";  //COMING
        }
    }
    public override string RATE
    {
        get
        {
            return "RATE US";  //PLEASE RATE US
        }
    }
    public override string LATER
    {
        get
        {
            return "LATER";  //LATER
        }
    }
    public override string SLAHSEC
    {
        get
        {
            // The 3 in this text, and the 2 in KULESEC, are characters inside the literal and are
            // not formatted from a count.
            return "SELECT 3 WEAPON"; //SELECT 3 WEAPON
        }
    }
    public override string KULESEC
    {
        get
        {
            return "SELECT 2 TURRET"; //SELECT 2 TURRET
        }
    }
    public override string HAZR
    {
        get
        {
            return "READY";  //READY
        }
    }
    public override string GUiDE1
    {
        get
        {
            return "SELECT 1 WEAPON";  //SELECT 1 WEAPON
        }
    }
    public override string GUiDE2
    {
        get
        {
            return "SELECT 1 TOWER AND BUILD IT";  //SELECT 1 TOWER AND BUILD IT
        }
    }
    public override string GUiDE3
    {
        get
        {
            return "MOVE LEFT AND RIGHT";  //MOVE LEFT AND RIGHT
        }
    }
    public override string GUiDE4
    {
        get
        {
            return "AIM AND FIRE";   //AIM AND FIRE
        }
    }
    public override string GUiDE5
    {
        get
        {
            return "TAKE THE LIGHT BEHIND AND PROTECT IT"; //TAKE THE LIGHT BEHIND AND PROTECT IT
        }
    }
    public override string HAZRSN
    {
        get
        {
            return "YOU ARE READY";  //YOU ARE READY
        }
    }
    /// <summary>
    /// The single-line getter form used from here on compiles to the same property as the
    /// multi-line blocks.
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
        // Ends in a space, so its length is 11, while LGHTBOMBBOT's "LIGHT BOMB" has length 10. A
        // direct comparison of the two values returns false.
        get { return "LIGHT BOMB "; }
    }
    public override string ELEKTRK
    {
        get { return "ELECTRIC GUN CHARGE"; }
    }

    public override string MONSTERTOWER
    {
        // The trailing space belongs to the value and is kept by every read.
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
    /// AC1 to AC10 give titles, and AC1BOT to AC10BOT give goal sentences. All are constants, so
    /// the numbers inside the goals never change at run time.
    /// </summary>
    public override string AC1
    {
        get
        {
            return "COMECE A GUERRA";
        }
    }
    public override string AC2
    {
        get
        {
            return "PRIMEIRA VITÓRIA";
        }
    }
    public override string AC3
    {
        get
        {
            return "MAIS PODEROSO"; //THE MORE POWERFUL THEY
        }
    }
    public override string AC4
    {
        get
        {
            return "MANTENHA MATAR"; //KEEP KILLING
        }
    }
    public override string AC5
    {
        get
        {
            return "O DOMINAÇÃO DA ESCURIDÃO"; //THE DOMINATION OF DARKNESS
        }
    }
    public override string AC6
    {
        get
        {
            return "O GRANDE JOGADOR"; //THE GREAT PLAYER
        }
    }
    public override string AC7
    {
        get
        {
            return "GANHA-GANHA"; //WIN-WIN
        }
    }
    public override string AC8
    {
        get
        {
            return "O GRANDE ARQUITETO"; //THE GREAT ARCHITECT
        }
    }
    public override string AC9
    {
        get
        {
            return "VITÓRIA PERFEITA"; //PERFECT VICTORY
        }
    }
    public override string AC10
    {
        get
        {
            return "O REI DA ESCURIDÃO"; //THE KING OF DARKNESS
        }
    }
    /// <summary>
    /// The count of 10 is part of the sentence. The same applies to 100 at AC4BOT, 1000 at AC6BOT,
    /// 500 at AC7BOT and 20 at AC9BOT.
    /// </summary>
    public override string AC1BOT
    {
        get
        {
            return "Mate 10 Monstros";
        }
    }
    public override string AC2BOT
    {
        get
        {
            return "Complete O Primeiro Nível";
        }
    }
    public override string AC3BOT
    {
        get
        {
            return "Fortalecer Suas Armas";
        }
    }
    public override string AC4BOT
    {
        get
        {
            return "Mate 100 Monstros";
        }
    }
    public override string AC5BOT
    {
        get
        {
            return "Matar 1 Chefe Da Escuridão";
        }
    }
    public override string AC6BOT
    {
        get
        {
            return "Mate 1000 Monstros";
        }
    }
    public override string AC7BOT
    {
        get
        {
            return "Ganhe 500 Barras Vermelhas";
        }
    }
    public override string AC8BOT
    {
        get
        {
            return "Construa 100 Torre ou Barricadas";
        }
    }
    public override string AC9BOT
    {
        get
        {
            return "Complete 1 Nível Com 20 Pontos De Luz";
        }
    }
    public override string AC10BOT
    {
        get
        {
            return "Mate 1 Rei das Trevas";
        }
    }



    /// <summary>
    /// The game-over strings come first here, then the win group, then the pause group, ordered
    /// only by their position in the file.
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
            return "Jogando Opções"; //Options Playing
        }
    }
    public override string GAMEOVERWatchVideo
    {
        get
        {
            return "Assista Anúncios"; //WATCH ADS
        }
    }
    public override string GAMEOVERWatchVideoBot
    {
        get
        {
            // The 20 in this text is fixed inside the literal.
            return "E Ganhe 20 Pontos de Luz"; //And Earn 20 Point Lights
        }
    }
    /// <summary>
    /// Returns a two-letter word with no spaces around it.
    /// </summary>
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
            return "Comece De Novo"; //Start Again
        }
    }

    public override string GAMEWinnerTitle
    {
        get
        {
            // The double exclamation mark is included in the returned string.
            return "PERFEITO!!";//PERFECT!!
        }
    }
    public override string GAMEWinCompleted
    {
        get
        {
            return "NÍVEL COMPLETADO"; //LEVEL COMPLETED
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
            return "PRÓXIMO NÍVEL"; //NEXT LEVEL
        }
    }

    public override string GamePaused
    {
        get
        {
            return "JOGO PAUSADO"; //GAME PAUSED
        }
    }
    public override string EnemiesCanWait
    {
        get
        {
            // The four trailing periods are four separate characters, not one ellipsis character.
            return "Inimigos Podem Esperar...."; //The Enemies Can Wait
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
