/*
 * Runs the chef boss. Each frame it mirrors health into a slider and a text, and follows
 * EnemyManager.WaveReady to play the arrive or leave animation and to switch its collider on or
 * off. Trigger and collision hits set SilahGucu from the hitting object's tag and then call
 * TakeDamage. When health reaches zero, Death records the kill in PlayerPrefs, grants a one-time
 * reward and sets the wave number to 11, which GameManager treats as a win.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EnemyChefBossAi : MonoBehaviour {

    public int startingHealth = 100;              
    public int currentHealth;                    
    public Slider healthSlider;
    public bool isDead;                                              
    public Collider2D _coll;
    public bool Vuruldu;
    /// <summary>
    /// Found by name in Start, so the scene needs an object named ChefHealthT that has a Text
    /// component.
    /// </summary>
    private Text _CurrentChefHealth;

    public bool BulletGun;
    public bool LavGun;
    public bool Bomb;
    public int SilahGucu;
    public ParticleSystem CriticalPart;
    public AudioClip _damagesound;
	public ParticleSystem hitParticles;
	public ParticleSystem DeathParticles;
    public GameObject DogumParticles;
    public GameObject OlumParticles;

	public Animator _anim;
	public EnemyManager _enemymanager;
    

	private bool isSinking;                                 

    void Start ()
    { 
        
        currentHealth = startingHealth;
        healthSlider.maxValue = currentHealth;
        _CurrentChefHealth = GameObject.Find("ChefHealthT").GetComponent<Text>();
    }


    void Update ()
    {
        if (Singleton<GameManager>.Instance.GameOver)
            {
               
                return;
            }
        

        // Returning here skips the health and wave logic, so the death block at the end runs in
        // only one frame. An AnaTower contact also sets isDead and freezes the boss here without
        // calling Death.
        if (isDead)
        {
          
            return;
        }
        healthSlider.value = currentHealth;
        _CurrentChefHealth.text = currentHealth.ToString();

    // When WaveReady is true the boss appears, with the arrive animation, birth particles and
    // collider on. When it is false the boss plays the leave animation and turns its collider off,
    // so no hits register between waves.
    if (_enemymanager.WaveReady)
     {
     _anim.SetBool("Gelis", true);
     _anim.SetBool("Gidis", false);
     DogumParticles.SetActive(true);
     OlumParticles.SetActive(false);
	 _coll.enabled = true;
    }

	if (!_enemymanager.WaveReady)
     {
     _anim.SetBool("Gidis", true);
     _anim.SetBool("Gelis", false);
     DogumParticles.SetActive(false);
     OlumParticles.SetActive(false);
	 _coll.enabled = false;
     }
    
         if (Vuruldu)
		 {
		   StartCoroutine(VurulduReset());	 
		 }

	    
	
	    if (currentHealth < 255)
        {
            isSinking = true;
        }

       
        if (isSinking)
        {
           
        }

        if (currentHealth <= 0 )
        {
         _coll.enabled = false;
            Death ();
            OlumParticles.SetActive(true);
            _anim.SetBool("Gidis", true);
            PlayerPrefs.SetInt("EkChefDeath", Achivements.ChefDeath);
        }
    }
    
     IEnumerator VurulduReset()
	 {
		 yield return new WaitForSeconds(0.2f);
	     Vuruldu = false;
         LavGun = false;
         BulletGun = false;
         Bomb  = false;
	 }




    /// <summary>
    /// Plays the hit effect even when dead, then subtracts SilahGucu, so every caller sets
    /// SilahGucu first. Random.Range(1, 25) gives 1 to 24, and only 4 is a critical hit: one chance
    /// in 24 to deal double damage and enable critical emission. For example, a Bullet with
    /// SilahGucu 25 removes 25, or 50 on a critical.
    /// </summary>
    public void TakeDamage ()
   {
        hitParticles.Play();
       
      
        if (isDead)
            return;
         SoundManager2.instance2.RandomizeSfx(_damagesound);
        
         int number = Random.Range(1, 25);
        

		   if (number != 4)
        {
          currentHealth -= SilahGucu;
          ParticleSystem.EmissionModule _emmiter = CriticalPart.emission;
          _emmiter.enabled = false;
        }
        if (number == 4)
        {
          CriticalPart.Play();
          currentHealth -= SilahGucu * 2;
          ParticleSystem.EmissionModule _emmiter = CriticalPart.emission;
          _emmiter.enabled = true;
        }
       
    }


    /// <summary>
    /// Reads the stored kill count, adds one and saves it. The EkChefDeathBool flag makes the
    /// achievement unlock and the 90-coin bonus to both TotalParamiz and EkTotalParamiz happen only
    /// the first time. GameManager shows the win screen when it sees WaveNumber set to 11.
    /// </summary>
    void Death ()
    {
        isDead = true;
        StartSinking();
        Achivements.ChefDeath = PlayerPrefs.GetInt("EkChefDeath");
     	Achivements.ChefDeath++;
        PlayerPrefs.SetInt("EkChefDeath", Achivements.ChefDeath);

        DeathParticles.Play();
        _anim.SetTrigger ("Dead");
		_enemymanager.WaveNumber = 11;
		TotalScore.DarkChef = 1;
        if ( PlayerPrefs.GetInt("EkChefDeath") > 0 && PlayerPrefs.GetInt("EkChefDeathBool") == 0)
        {
            PlayerPrefs.SetInt("EkChefDeathBool", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_CHEF_DEATH");
            int paraekleme = 90 + PlayerPrefs.GetInt("TotalParamiz");
                PlayerPrefs.SetInt("TotalParamiz", paraekleme);
                int paraekleme2 = 90 + PlayerPrefs.GetInt("EkTotalParamiz");
                PlayerPrefs.SetInt("EkTotalParamiz", paraekleme2);
        }

    }

    public void StartSinking ()
    {
        isSinking = true;
        

       
        // The boss object is removed one second later, which leaves the death particles and
        // animation time to play.
        Destroy (gameObject, 1f);
    }

	void OnTriggerEnter2D (Collider2D other)
	{
              if (other.gameObject.tag == "LavGun")
        {
          LavGun = true;
          SilahGucu = 5;
          Vuruldu = true;
           TakeDamage ();
        }
        
     
           if (other.gameObject.tag == "SisAtar")
        {
          LavGun = true;
          SilahGucu = 50;
          Vuruldu = true;
           TakeDamage ();
        }
        
        if (other.gameObject.tag == "BulletGudumlu")
        {
          SilahGucu = 100;
          Vuruldu = true;
           TakeDamage ();
        }
        if (other.gameObject.tag == "ElektrikBullet")
        {
          SilahGucu = 12;
          Vuruldu = true;
           TakeDamage ();
        }


		if (other.gameObject.tag == "MonsterTowerUcu")
        {
          SilahGucu = 15;
          Vuruldu = true;
          TakeDamage ();
        }
	
	}

	   void OnTriggerStay2D (Collider2D other)
        {
		
			if (other.gameObject.tag == "AnaTower")
        {
          isDead = true;
        }
		
		
		}

    void OnCollisionEnter2D(Collision2D other)
    {
       if (other.gameObject.tag == "Bullet")
        {
          BulletGun = true;
         // Damage is 25 plus the stored exBulletPower. With exBulletPower at 0 and 100 starting
         // health, four normal hits kill the boss.
         SilahGucu = 25 + PlayerPrefs.GetInt("exBulletPower");
          Vuruldu = true;
           TakeDamage ();
        }


        if (other.gameObject.tag == "Bomb")
        {
           Bomb = true;
         SilahGucu = 100;
          Vuruldu = true;
           TakeDamage ();
        }

         if (other.gameObject.tag == "AnaTower")
        {
          isDead = true;
        }
        
        if (other.gameObject.tag == "BulletGudumlu")
        {
          SilahGucu = 100;
          Vuruldu = true;
           TakeDamage ();
        }
        if (other.gameObject.tag == "LightBomber")
        {
          SilahGucu = 200;
          Vuruldu = true;
           TakeDamage ();
        }
        if (other.gameObject.tag == "LightMini")
        {
          SilahGucu = 45;
          Vuruldu = true;
           TakeDamage ();
        }

    }

    void OnCollisionExit2D (Collision2D other)
        {
		
		
            if (other.gameObject.tag == "Bullet")
        {
         
  
            Vuruldu = false;
        }
       
		}


	 void OnTriggerExit2D (Collider2D other)
	 {
           if (other.gameObject.tag == "Bullet")
        {
         
  
            Vuruldu = false;
        }
	 }
}
