/*
 * A singleton that holds the monument's health and the game state. Each Enemy-tagged collider
 * entering its trigger costs one health point after 0.2 seconds. Each frame, Update shows a
 * pending ad, refreshes the health text, shows the game over or win panel, and scales FirePivot
 * with the remaining health. A win happens when either spawner's WaveNumber reaches 11.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections; 
using UnityEngine.Advertisements;

public class GameManager : Singleton<GameManager>
{
	
     public string SimdikiLevelismi;
     public string SonrakiLevelismi;

   
   public int currentHealth;                   
	public int startingHealth = 20; 
	
    public bool GameOver;
    public bool GameWin;
    public GameObject _Gameover;
    public GameObject _GameWin;
    public GameObject _PauseScreen;
	
	public EnemyManager _managerenemy;
	public HandManager _handmanager;
    private Text _MonuHealth;
     public GameObject FirePivot;

    public AudioClip _eksilme;
    public bool reklamzamani;
    public bool reklamgosterildi;
    bool hasarsizSayildi;
    public  float DusmanHizi;

	
	 

    void Start ()
    {  
	_MonuHealth = GameObject.Find("MonumentHealth").GetComponent<Text>();
	GameOver = false;
	currentHealth = startingHealth;
    }

     IEnumerator Eksihealth()
    {
       
         yield return new WaitForSeconds(0.2f);
         currentHealth --;
         SoundManager2.instance2.RandomizeSfx(_eksilme);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
         StartCoroutine( Eksihealth());
         
        }

        
    }


   

    

    void Update ()
    {
        // EnemyManager holds wave 5 with reklamzamani until the ad has been shown once.
        if (reklamzamani && !reklamgosterildi)
        {
            // The callback ignores the result. The flags therefore flip whether the video
            // finished, was skipped or failed, and the wave hold is released in every case.
            Advertisement.Show("video", new ShowOptions { resultCallback = result => { reklamgosterildi = true; reklamzamani = false; } });
        }
        _MonuHealth.text = currentHealth.ToString();
        if (currentHealth <= 0 )
        {
        GameOver = true;
        }
     if (GameOver)
        {
            _Gameover.SetActive(true);
            
        }
     if (!GameOver)
     {
         _Gameover.SetActive(false);
		
     }
     if (_managerenemy.WaveNumber == 11 || _handmanager.WaveNumber ==11)
     {
     _GameWin.SetActive (true);
     

	 GameWin = true;
	 PlayerPrefs.SetInt(SimdikiLevelismi +"Done",1);
	// The win block runs every frame, so hasarsizSayildi limits the no-damage count to once per
	// GameManager instance. The achievement and the 50-coin bonus are further guarded by the
	// stored ekWithOutDamageBool flag.
	if (currentHealth == startingHealth && !hasarsizSayildi)
	{
	 hasarsizSayildi = true;
	 Achivements.WithOutDamage = PlayerPrefs.GetInt("ekWithOutDamage");
     Achivements.WithOutDamage ++;
     PlayerPrefs.SetInt("ekWithOutDamage", Achivements.WithOutDamage);
     if (PlayerPrefs.GetInt("ekWithOutDamage") >= 1 && PlayerPrefs.GetInt("ekWithOutDamageBool") == 0)
        {
            PlayerPrefs.SetInt("ekWithOutDamageBool", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_WITHOUT_DAMAGE");
            int paraekleme = 50 + PlayerPrefs.GetInt("TotalParamiz");
                PlayerPrefs.SetInt("TotalParamiz", paraekleme);
                int paraekleme2 = 50 + PlayerPrefs.GetInt("EkTotalParamiz");
                PlayerPrefs.SetInt("EkTotalParamiz", paraekleme2);
        }
	}
     }
     else
     {
         _GameWin.SetActive (false);
        
     }
     
     
     // Scale is health times 0.1: the default 20 health gives a scale of 2, and 5 health gives
     // 0.5.
     float newscale = currentHealth * 0.1f;
     FirePivot.transform.localScale = new Vector3 (newscale,newscale,newscale);
     
    }

    public void Pause()
    {
        _PauseScreen.SetActive(true);
        // A time scale of 0 halts time-based movement and WaitForSeconds coroutines until Continue
        // sets it back to 1.
        Time.timeScale = 0;
    }
     public void Continue()
    {
        _PauseScreen.SetActive(false);
        Time.timeScale = 1;
    }
}
