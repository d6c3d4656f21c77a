/*
 * Fills the game over, win and pause screen labels from Lang.Get once, in Start. A language change
 * made after Start therefore shows only after the scene reloads.
 */
using UnityEngine;
using UnityEngine.UI;

public class GaminLanguages : MonoBehaviour {
 public Text GAMEOVERTitle;
 public Text GAMEOVERPlayoptions;
 public Text GAMEOVERWatchVideo;
public Text GAMEOVERWatchVideoBot;
public Text Yada;
public Text PlayAgain;
public Text GAMEWinnerTitle;
public Text GAMEWinCompleted;
public Text GAMEWinMenu;
public Text GAMEWinNextLevel;
public Text GamePaused;
public Text EnemiesCanWait;
public Text Continue;
public Text PauseMenu;
    void Start () {
        GAMEOVERTitle.text = Lang.Get.GAMEOVERTitle;
        GAMEOVERPlayoptions.text = Lang.Get.GAMEOVERPlayoptions;
        GAMEOVERWatchVideo.text = Lang.Get.GAMEOVERWatchVideo;
        GAMEOVERWatchVideoBot.text = Lang.Get.GAMEOVERWatchVideoBot;
        Yada.text = Lang.Get.Yada;
        PlayAgain.text = Lang.Get.PlayAgain;
        GAMEWinnerTitle.text = Lang.Get.GAMEWinnerTitle;
        GAMEWinCompleted.text = Lang.Get.GAMEWinCompleted;
        GAMEWinMenu.text = Lang.Get.GAMEWinMenu;
        GAMEWinNextLevel.text = Lang.Get.GAMEWinNextLevel;
        GamePaused.text = Lang.Get.GamePaused;
        EnemiesCanWait.text = Lang.Get.EnemiesCanWait;
        Continue.text = Lang.Get.Continue;
        // The pause menu label reuses the GAMEWinMenu string, so the pause and win menu buttons
        // show the same text.
        PauseMenu.text = Lang.Get.GAMEWinMenu;

    }
	
}
