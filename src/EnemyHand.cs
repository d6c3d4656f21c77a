/*
 * Drives a hand enemy that walks toward the object tagged AnaTower, stops shortly after touching
 * it, then retreats to its spawn point and removes its _full root. Start reads the spawn index
 * from HandManager to decide which side the hand came from and to mirror the sprite. Hits set
 * SilahGucu by tag and call TakeDamage. Dying adds one to TotalScore.DarkHand and also triggers
 * the retreat. Every Destroy call here targets _full, not this component's own object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemyHand : MonoBehaviour {
    public GameObject AnaTower;
    public HandManager _enemyManager;
    public GameObject _full;
	public bool Vuruldu;

      public bool BulletGun;
  public bool LavGun;
  public bool Bomb;
  public int  SilahGucu;

     private Rigidbody2D rb;
      
     public bool DusmanaDegdim;
     public bool Fixlendim;
     public bool Goback;
    /// <summary>
    /// Captured in Start; while Goback is set, the hand moves back to this point.
    /// </summary>
    private Vector3 geldiginyer;
    public ParticleSystem hitParticles;
    public ParticleSystem DeathParticles;
    public ParticleSystem CriticalPart;
    private Animator _anim;
    public int StartPointNerde;
     public int startingHealth = 100;           
    public int currentHealth;
    public float sinkSpeed = 2.5f;                
    public int scoreValue = 10;  
    private bool isDead;      
    private bool deadUp;            
    
   private bool isSinking;      
    public bool Soldanbasladi;
    private Collider2D _coll;
    private bool puanla;

    
    void Start ()
    {
      geldiginyer = transform.position;

        currentHealth = startingHealth;
        _enemyManager = GameObject.Find("HandManagerSpawner").GetComponent<HandManager>();
      StartPointNerde = _enemyManager.StartPointBelirle;
        AnaTower = GameObject.FindGameObjectWithTag("AnaTower");
        rb = gameObject.GetComponent<Rigidbody2D>();
        _anim = gameObject.GetComponent<Animator>();
        _coll = gameObject.GetComponent<Collider2D>();
        hitParticles.Stop();
        DeathParticles.Stop();

        

        // Spawn indices below 6 count as the left side. For example, index 3 flips _full's x scale
        // so the sprite faces the other way, while 6 or more leaves the scale unchanged.
        if (StartPointNerde < 6)
        {
            Soldanbasladi = true;
        }
        if (StartPointNerde >= 6)
        {
          Soldanbasladi = false;
        }

        if (Soldanbasladi == false)
        {
            _full.transform.localScale =   new Vector3 (_full.transform.localScale.x,_full.transform.localScale.y,_full.transform.localScale.z);
        }
        if (Soldanbasladi == true)
        {
             _full.transform.localScale =   new Vector3 (-_full.transform.localScale.x,_full.transform.localScale.y,_full.transform.localScale.z);
            
        }
    }


    void Update ()
    {

        if (DusmanaDegdim == false)
        {
           
        Vector3 vectorToTarget = (AnaTower.transform.position - transform.position);
        Quaternion _lookRotation = Quaternion.LookRotation(vectorToTarget);
        _lookRotation.x = 0;
        _lookRotation.y = 0;
        transform.rotation = _lookRotation;

        }
         // Once the hand touches the tower, PositionFixer stops forward movement after 0.5 seconds
         // and sets Goback 0.3 seconds later.
         if (DusmanaDegdim)
        {
      
         StartCoroutine(PositionFixer());
        }

     if (Fixlendim == false)
        {
            
			// Speed is 18 units per second scaled by GameManager.DusmanHizi, so a DusmanHizi of
			// 0.5 gives 9 units per second. The retreat below uses 88 instead of 18.
			float _speed = 18f * Singleton<GameManager>.Instance.DusmanHizi * Time.deltaTime;
			transform.position = Vector3.MoveTowards(transform.position, AnaTower.transform.position, _speed);
        }

		 // The retreat clears the attack animation, heads back to geldiginyer and destroys _full
		 // 1.2 seconds later, whether or not the hand has arrived.
		 if (Goback == true)
        {
			_anim.SetBool("Attack", false);
			float _backSpeed = 88f * Singleton<GameManager>.Instance.DusmanHizi * Time.deltaTime;
		   transform.position = Vector3.MoveTowards(transform.position, geldiginyer, _backSpeed);

			StartCoroutine(DeathFixer());
		
        }
        
  
   // This check comes after the movement code, so on the frame GameOver turns true the hand still
   // moves once before _full is destroyed.
   if (Singleton<GameManager>.Instance.GameOver)
            {
                Destroy(_full);
                return;
            }
		
		
      // isDead stays true for many frames, so puanla limits the DarkHand score to one increment
      // per hand. The dead hand is then sent back the same way as a surviving one.
      if (isDead)
        {
		   if (puanla == false)
		   {
		   TotalScore.DarkHand ++;
		     puanla = true;
		   }


            Goback = true;
        }
        
        if (isDead)
        {
          
            return;
        }
        
	    

        
        // Below 5 health the rigidbody gets a gravity scale of 1, so a nearly dead hand starts to
        // fall.
        if (currentHealth < 5)
        {
            isSinking = true;
        }
        
      
        if (isSinking)
        {
            rb.gravityScale = 1;
        }

        if (currentHealth <= 0 )
        {
            _coll.enabled = false;
            Death ();
          
          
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
	 IEnumerator PositionFixer()
	 {
	    yield return new WaitForSeconds(0.5f);
	     Fixlendim = true;
        yield return new WaitForSeconds(0.3f);
		Goback = true;
		
	 }

     IEnumerator DeathFixer()
	 {
	     yield return new WaitForSeconds(1.2f);
		   Destroy(_full);
	 }


    /// <summary>
    /// Random.Range(1, 25) gives 1 to 24, and only 4 doubles the damage. A Bullet hit of 25
    /// therefore removes 25, or 50 one time in 24. Unlike the boss, no hit sound is played.
    /// </summary>
    public void TakeDamage ()
   {
        hitParticles.Play();
       
      
        if (isDead)
            return;
        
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
    /// Setting isDead makes Update send the hand back; StartSinking schedules _full for removal one
    /// second later.
    /// </summary>
    void Death ()
    {
        isDead = true;
        StartSinking();
        
        DeathParticles.Play();
        _anim.SetTrigger ("Dead");
    }

    public void StartSinking ()
    {
        isSinking = true;
        Destroy (_full, 1f);
    }

	void OnTriggerEnter2D (Collider2D other)
	{
	
			if (other.gameObject.tag == "AnaTower")
        {
  
			_anim.SetBool("Attack", true); 
		   DusmanaDegdim = true;
        }
		
		
		  // A DeathColl trigger removes the whole hand at once. It does not score, because isDead
		  // is never set.
		  if (other.gameObject.tag == "DeathColl")
        {
          Destroy(_full);
        }
		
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
          // Electric bullets deal 25 here, against 12 on the chef boss.
          SilahGucu = 25;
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
          DusmanaDegdim = true;
          _anim.SetBool("Attack", true);
        }
		
		
		}

    void OnCollisionEnter2D(Collision2D other)
    {
       if (other.gameObject.tag == "Bullet")
        {
          BulletGun = true;
         SilahGucu = 25;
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
     
         _anim.SetBool("Attack", true);
          DusmanaDegdim = true;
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
