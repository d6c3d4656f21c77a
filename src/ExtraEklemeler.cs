/*
 * Button handlers for the game over and win screens: revive the run, reload the scene, or move on
 * to the next level or the main menu.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


public class ExtraEklemeler : MonoBehaviour {
  public Player _player;
  public EnemyManager _enemies;
   public HandManager _hands;
  public CurrentBullet _bullets;
  public Tamirhane _tamirlik;

    public string nextlevelname;

	void Start () {
		
	}
	
/// <summary>
/// Revives the run: clears GameOver, refills monument and player health, and adds 250, 150, 25 and
/// 5 to the four bullet counters plus one Toolkit. Both spawners then resume through OverdanSonra.
/// </summary>
public void Reklamizlendi()
  {
    
   Singleton<GameManager>.Instance.GameOver = false;
   Singleton<GameManager>.Instance.currentHealth = Singleton<GameManager>.Instance.startingHealth;
   _player.currentHealth = _player.startingHealth;
   _bullets.CurrentBasicBullet += 250;
   _bullets.CurrentLavBullet += 150;
   _bullets.CurrentBombBullet += 25;
   _bullets.CurrentGudumluBullet += 5;
   _tamirlik.Toolkit ++;

   _player.isDead = false;
   _hands.OverdanSonra();
   _enemies.OverdanSonra();



  }


  
   public void Reload()
  {
      
      SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
  }

  /// <summary>
  /// Marks the current level's ParaDone key before loading the next scene. MenuLevel does the same
  /// before loading Main.
  /// </summary>
  public void NextLevel()
  {
      PlayerPrefs.SetInt(Singleton<GameManager>.Instance.SimdikiLevelismi + "ParaDone",1);
      SceneManager.LoadScene(nextlevelname);
  }


   public void MenuLevel()
  {
      PlayerPrefs.SetInt(Singleton<GameManager>.Instance.SimdikiLevelismi + "ParaDone",1);
      SceneManager.LoadScene("Main");
  }

}
