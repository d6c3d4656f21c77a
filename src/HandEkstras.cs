/*
 * Button handlers for the hand level: continuing after a game over, reloading the current scene,
 * loading the next level by name, or returning to the menu scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HandEkstras : MonoBehaviour
{

    public Player _player;
    public HandManager _enemies;

    public string nextlevelname;

    // Start is called before the first frame update
    void Start()
    {
        
    }


    /// <summary>
    /// Revives the run in place. It clears GameOver and restores starting health on both game
    /// manager singletons and on the player, then calls OverdanSonra on the enemy manager.
    /// </summary>
    public void Reklamizlendi() {
        Singleton<GameManager>.Instance.GameOver =false;
        Singleton<GameManager>.Instance.currentHealth = Singleton<GameManager>.Instance.startingHealth;
        Singleton<HandGameManager>.Instance.GameOver = false;
        Singleton<HandGameManager>.Instance.currentHealth = Singleton<HandGameManager>.Instance.startingHealth;
        _player.currentHealth = _player.startingHealth;
        _player.isDead = false;
        _enemies.OverdanSonra();
    }

    /// <summary>
    /// Reloading by build index restarts whichever scene is active from its initial state.
    /// </summary>
    public void Reload() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void NextLevel() {
        SceneManager.LoadScene(nextlevelname);
    }

    public void MenuLevel() {
        SceneManager.LoadScene("Menu");
    }


}
