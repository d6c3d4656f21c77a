/*
 * Russian text for the game. It uses the same property names, in the same order and groups as
 * LangFN, and each getter returns one literal. Nothing is computed or stored, so editing a word
 * means editing its getter here.
 */
using UnityEngine;

public class LangRU : Lang{ 
/// <summary>
/// An empty constructor, so an instance holds no data.
/// </summary>
public LangRU() { } 
public override string Play{get { return "ИГРАТЬ"; } } 
public override string Shop{get { return "МАГАЗИН"; } } 
public override string Upgrade{get { return "УЛУЧШИТЬ"; } } 
public override string Achivement{get { return "ДОСТИЖЕНИЯ"; } } 
public override string GrabRewards{get { return "ЗАБЕРИ НАГРАДУ!"; } } 
public override string Rewardsin{get { return "НАГРАДЫ ЧЕРЕЗ"; } }
/// <summary>
/// Item names. Their BOT partners below are mostly genitive forms, such as ПАТРОНОВ and БОМБ.
/// </summary>
public override string AR15 { get { return "ПАТРОНЫ AR-15"; } }
public override string EGGBOMB { get { return "ЯЙЦЕМЁТ"; } }
public override string GUDUMBOMB { get { return "РАКЕТНАЯ БОМБА"; } }
public override string LAWAGUN { get { return "ЛАВОВАЯ ПУШКА"; } }
public override string KULECAN { get { return "ЗДОРОВЬЕ БАШНИ"; } }
public override string BARRKAT { get { return "ЩИТ БАРРИКАДЫ"; } }
public override string KARAKTERCAN { get { return "ЗДОРОВЬЕ ПЕРСОНАЖА"; } }
public override string KARAKTERHZ { get { return "СКОРОСТЬ ПЕРСОНАЖА"; } }
public override string MERMGUCU { get { return "МОЩЬ ПАТРОНОВ AR-15"; } }
/// <summary>
/// AR15BOT and SHOTGUNBOT both return ПАТРОНОВ, and KARAKTERCANBOT and MONSTERTOWERBOT both return
/// ЗДОРОВЬЯ. Each is a separate literal, so editing one leaves its twin unchanged.
/// </summary>
public override string AR15BOT { get { return "ПАТРОНОВ"; } }
public override string EGGBOMBBOT { get { return "БОМБ"; } }
public override string GUDUMBOMBBOT { get { return "РАКЕТЫ"; } }
public override string LAWAGUNBOT { get { return "ЛАВОВОГО ГАЗА"; } }
public override string KULECANBOT { get { return "ЗДОРОВЬЯ БАШНИ"; } }
public override string BARRKATBOT { get { return "СИЛОВОГО ЩИТА"; } }
public override string KARAKTERCANBOT { get { return "ЗДОРОВЬЯ"; } }
public override string KARAKTERHZBOT { get { return "СКОРОСТИ"; } }
public override string MERMGUCUBOT { get { return "СИЛЫ АТАКИ"; } }
public override string SUANDA { get { return "СЕЙЧАС"; } }

public override string WAWE { get { return "ВОЛНА"; } }
public override string GELiYOR { get { return "ПРИБЛИЖАЕТСЯ"; } }
public override string RATE { get { return "ОЦЕНИТЕ НАС"; } }
public override string LATER { get { return "ПОЗЖЕ"; } }
/// <summary>
/// SLAHSEC and KULESEC hold the counts 3 and 2 as text, the same counts LangFN writes.
/// </summary>
public override string SLAHSEC { get { return "ВЫБЕРИ 3 ВИДА ОРУЖИЯ"; } }
public override string KULESEC { get { return "ВЫБЕРИ 2 ТУРЕЛИ"; } }
public override string HAZR { get { return "ГОТОВО"; } }
/// <summary>
/// GUiDE1 to GUiDE5 follow the same five steps as in LangFN.
/// </summary>
public override string GUiDE1 { get { return "ВЫБЕРИ 1 ОРУЖИЕ"; } }
public override string GUiDE2 { get { return "ВЫБЕРИ 1 БАШНЮ И ПОСТРОЙ ЕЁ"; } }
public override string GUiDE3 { get { return "ДВИГАЙСЯ ВЛЕВО И ВПРАВО"; } }
public override string GUiDE4 { get { return "ЦЕЛЬСЯ И СТРЕЛЯЙ"; } }
public override string GUiDE5 { get { return "ДЕРЖИ СВЕТ ПОЗАДИ И ЗАЩИЩАЙ ЕГО"; } }
public override string HAZRSN { get { return "ТЫ ГОТОВ"; } }

public override string SHOTGUN { get { return "ПАТРОН ДРОБОВИКА"; } }
public override string LGHTMNi { get { return "СВЕТОВАЯ ПУЛЯ"; } }
public override string LGHTBOMB { get { return "СВЕТОВАЯ БОМБА "; } }
public override string ELEKTRK { get { return "ЗАРЯД ЭЛЕКТРОПУШКИ"; } }
public override string MONSTERTOWER { get { return "ДУША ЖИВОЙ БАШНИ "; } }

public override string SHOTGUNBOT { get { return "ПАТРОНОВ"; } }
public override string LGHTMNiBOT { get { return "СВЕТОВЫХ ТРУБОК"; } }
public override string LGHTBOMBBOT { get { return "СВЕТОВЫХ БОМБ"; } }
public override string ELEKTRKBOT { get { return "ЗАРЯДА"; } }
public override string MONSTERTOWERBOT { get { return "ЗДОРОВЬЯ"; } }

/// <summary>
/// AC1 to AC10 are titles and AC1BOT to AC10BOT are their conditions. The numbers 10, 100, 1000,
/// 500, 100 and 20 are written into the text and must match LangFN's.
/// </summary>
public override string AC1 { get { return "НАЧНИ ВОЙНУ"; } }
public override string AC2 { get { return "ПЕРВАЯ ПОБЕДА"; } }
public override string AC3 { get { return "ЕЩЁ СИЛЬНЕЕ"; } }
public override string AC4 { get { return "ПРОДОЛЖАЙ УБИВАТЬ"; } }
public override string AC5 { get { return "ГОСПОДСТВО ТЬМЫ"; } }
public override string AC6 { get { return "ВЕЛИКИЙ ИГРОК"; } }
public override string AC7 { get { return "ВСЕ В ВЫИГРЫШЕ"; } }
public override string AC8 { get { return "ВЕЛИКИЙ АРХИТЕКТОР"; } }
public override string AC9 { get { return "ИДЕАЛЬНАЯ ПОБЕДА"; } }
public override string AC10 { get { return "КОРОЛЬ ТЬМЫ"; } }
public override string AC1BOT { get { return "Убей 10 Монстров"; } }
public override string AC2BOT { get { return "Пройди Первый Уровень"; } }
public override string AC3BOT { get { return "Усиль Своё Оружие"; } }
public override string AC4BOT { get { return "Убей 100 Монстров"; } }
public override string AC5BOT { get { return "Убей 1 Вождя Тьмы"; } }
public override string AC6BOT { get { return "Убей 1000 Монстров"; } }
public override string AC7BOT { get { return "Заработай 500 Красных Слитков"; } }
public override string AC8BOT { get { return "Построй 100 Турелей Или Баррикад"; } }
public override string AC9BOT { get { return "Пройди 1 Уровень С 20 Очками Света"; } }
public override string AC10BOT { get { return "Убей 1 Короля Тьмы"; } }
/// <summary>
/// Texts for the game over and win screens, named like the GaminLanguages fields Scenes.Level
/// creates.
/// </summary>
public override string GAMEOVERTitle { get { return "Свет Погас"; } }
public override string GAMEOVERPlayoptions { get { return "Варианты Игры"; } }
public override string GAMEOVERWatchVideo { get { return "СМОТРЕТЬ РЕКЛАМУ"; } }
/// <summary>
/// GAMEOVERWatchVideoBot repeats the number 20 from AC9BOT, as text.
/// </summary>
public override string GAMEOVERWatchVideoBot { get { return "И Получи 20 Очков Света"; } }
public override string Yada { get { return "Или"; } }
public override string PlayAgain { get { return "Начать Заново"; } }
public override string GAMEWinnerTitle { get { return "ИДЕАЛЬНО!!"; } }
public override string GAMEWinCompleted { get { return "УРОВЕНЬ ПРОЙДЕН"; } }
public override string GAMEWinMenu { get { return "МЕНЮ"; } }
public override string GAMEWinNextLevel { get { return "СЛЕДУЮЩИЙ УРОВЕНЬ"; } }
/// <summary>
/// GamePaused, EnemiesCanWait and Continue end the list. For the pause screen, Scenes.Level fills
/// only the fields still empty after the game over and win texts.
/// </summary>
public override string GamePaused { get { return "ИГРА НА ПАУЗЕ"; } }
public override string EnemiesCanWait { get { return "Враги Могут Подождать...."; } }
public override string Continue { get { return "Продолжить"; } }

}
