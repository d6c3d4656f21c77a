/*
 * Drives one enemy in a 2D tower-defence scene: it walks, climbs or flies toward a target tower,
 * takes weapon damage, sinks and then dies. Start caches scene objects and copies the spawn side
 * from EnemyManager. Update then runs a fixed sequence each frame: movement, knockback, gravity,
 * and finally the health checks. Trigger and collision callbacks set the shared flags (Tirmanma,
 * isGround, DusmanYanimda, Vuruldu) that Update reads, and they call TakeDamage after setting
 * SilahGucu. Death keeps a persistent kill count in PlayerPrefs and pays achievement rewards once
 * per threshold.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemyAi : MonoBehaviour
{
    public bool KucukCanavar;
    public bool UcanCanavar;
    public int startingHealth = 100;
    public GameObject GoodS;
    public GameObject BinaKosesi;
    public GameObject BinaKosesiLeft;
    public GameObject AnaTower;
    /// <summary>
    /// True while the enemy moves along a slope toward AnaTower. Start sets it, Egim and Egim2
    /// triggers set it on entry and clear it on exit.
    /// </summary>
    public bool Tirmanma;
    private EnemyManager _enemyManager;
    /// <summary>
    /// Spawn side copied from EnemyManager.StartPointBelirle; only 0 and 1 pick a direction, and
    /// any other value leaves the side-specific blocks idle.
    /// </summary>
    public int StartPointStart;
    public float sinkSpeed = 2.5f;
    public int scoreValue = 10;
    public bool baslangicdik;

    //Atıs kisimlari   
    public bool Vuruldu;
       
    public bool BulletGun;
    public bool LavGun;
    public bool Bomb;
    public bool Shotgun;
    public bool Elektrik;
    /// <summary>
    /// Damage of the current hit. Each hit handler sets it just before calling TakeDamage, which
    /// subtracts it.
    /// </summary>
    public int SilahGucu;
    public bool isGround;
    Rigidbody2D rb;

    public ParticleSystem hitParticles;
    public ParticleSystem DeathParticles;
    public ParticleSystem CriticalPart;
    SpriteRenderer _sprite;

    public Animator _anim;

    public int currentHealth;
    public bool isDead;
    bool deadUp;
    public bool isSinking;

    public bool Soldanbasladi;
    /// <summary>
    /// Set while touching a GoodStaff, Player or Barikat collider. It switches small monsters from
    /// AnaTower to GoodS and enables the upward hop in Update.
    /// </summary>
    public bool DusmanYanimda;
    Collider2D _coll;
    
    public AudioClip _damagesound;

    void Start()
    {
        
        Tirmanma = true;

        currentHealth = startingHealth;

        BinaKosesi = GameObject.FindGameObjectWithTag("BinaKosesi");
        BinaKosesiLeft = GameObject.FindGameObjectWithTag("BinaKosesiLeft");
        _enemyManager = GameObject.Find("EnemyManager").GetComponent<EnemyManager>();
        AnaTower = GameObject.FindGameObjectWithTag("AnaTower");
        rb = gameObject.GetComponent<Rigidbody2D>();
        _sprite = gameObject.GetComponent<SpriteRenderer>();
        if (!UcanCanavar)
        {
            _anim = gameObject.GetComponent<Animator>();
        }
        _coll = gameObject.GetComponent<Collider2D>();
        StartPointStart = _enemyManager.StartPointBelirle;
        // Stopped here so the hit and death effects only play when TakeDamage or Death starts
        // them.
        hitParticles.Stop();
        DeathParticles.Stop();



        if (StartPointStart == 1 && UcanCanavar)
        {
            Soldanbasladi = true;
            // Rebuilds the scale with the same values, so enemies that start on side 1 keep their
            // prefab facing.
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y,transform.localScale.z);
        }


        if (StartPointStart == 0 && UcanCanavar)
        {
            Soldanbasladi = false;
            // Negating x mirrors flying enemies that start on side 0, so they face the -x
            // direction UcanCanavarMod moves them in.
            transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
        }
    }

    void Update()
    {
        // Ending the round removes every live enemy at once, with no death count or reward.
        if (Singleton<GameManager>.Instance.GameOver || Singleton<GameManager>.Instance.GameWin)
        {
            Destroy(gameObject);
        }
        else
        {
            // Once dead, the enemy is removed after one second and the early return skips all
            // movement and damage logic.
            if (isDead)
                {
                    Destroy(gameObject, 1);
                }

                if (isDead)
                {
                    return;
                }
                // When the tower is gone, the enemy steps once toward GoodS and then treats GoodS
                // as its new tower. This assumes GoodS is still set at that point.
                if (AnaTower == null)
                {
                    DusmanaYuru();
                    AnaTower = GoodS;
                }

            if (!Soldanbasladi && !UcanCanavar)
            {
                _sprite.flipX = true;
            }
            if (Soldanbasladi && !UcanCanavar)
            {
                _sprite.flipX = false;
            }
            if (GoodS == null)
            {
                GoodS = AnaTower;
            }


            if (!UcanCanavar)
            {
                //Bina Tirmanma
                if (Tirmanma)
                {
                    if (StartPointStart == 0)
                    {
                        // Lerp with factor deltaTime*DusmanHizi covers a fixed fraction of the
                        // remaining distance each frame. With deltaTime 0.02 and DusmanHizi 1,
                        // that is 2%, so the enemy slows as it nears the tower.
                        transform.position = Vector3.Lerp(transform.position, AnaTower.transform.position, Time.deltaTime * Singleton<GameManager>.Instance.DusmanHizi);
                    }



                    if (StartPointStart == 1)
                    {
                        Soldanbasladi = true;
                        transform.position = Vector3.Lerp(transform.position, AnaTower.transform.position, Time.deltaTime * Singleton<GameManager>.Instance.DusmanHizi);
                    }
                }

                //Structure Karsilasma Ve Kirma
                if (!Tirmanma && !isSinking && !KucukCanavar)
                {
                    DusmanaYuru();
                    float angle = 0;
                    float speed = 5f;
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), speed * Time.deltaTime);
                }

                // Small monsters go for the main tower unless something they collide with is
                // beside them, in which case the next block sends them to GoodS.
                if (!Tirmanma && !isSinking && KucukCanavar && !DusmanYanimda)
                {
                    MotheraYuru();
                    float angle = 0;
                    float speed = 5f;
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), speed * Time.deltaTime);
                }


                if (!Tirmanma && !isSinking && KucukCanavar && DusmanYanimda)
                {
                    DusmanaYuru();
                    float angle = 0;
                    float speed = 5f;
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), speed * Time.deltaTime);
                }
            }
            if (UcanCanavar)
            {
                UcanCanavarMod();
            }




            //TakeDamageStart
            if (Vuruldu && !isSinking)
            {
        
                if (StartPointStart == 1)
                {
                    Vector3 CarpexPos = new Vector3(transform.position.x - 2, transform.position.y, transform.position.z);
                    transform.position = Vector3.Lerp(transform.position, CarpexPos, Time.deltaTime * 1f);
                }

                if (StartPointStart == 0)
                {
                    Vector3 CarpexPos = new Vector3(transform.position.x + 2, transform.position.y, transform.position.z);
                    transform.position = Vector3.Lerp(transform.position, CarpexPos, Time.deltaTime * 1f);
                }
                StartCoroutine(VurulduReset());
            }

            // When horizontal speed is below 3.5 in either direction off the slope and something
            // is beside the enemy, a small upward force is added each frame. At exactly zero x
            // velocity neither branch runs.
            if (rb.velocity.x > 0)
            {
                if (rb.velocity.x < 3.5 && !Tirmanma && DusmanYanimda)
                {
                    rb.AddForce(new Vector2(0, 2));
                }
            }


            if (rb.velocity.x < 0)
            {
                if (rb.velocity.x > -3.5 && !Tirmanma && DusmanYanimda)
                {
                    rb.AddForce(new Vector2(0, 2));
                }
            }

            // These gravity rules run in order, so a later match overrides an earlier one. Zero
            // gravity holds only on the ground while climbing or when baslangicdik is set, and
            // being off the slope restores gravity.
            if (isGround && baslangicdik)
            {
                rb.gravityScale = 0;
            }

            if (isGround && !baslangicdik && Tirmanma)
            {
                rb.gravityScale = 0;
                float angle = 0;
                float speed = 55;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), speed * Time.deltaTime);
            }

            if (isGround && !Tirmanma)
            {
                rb.gravityScale = 1;
            }
            if (!isGround && !Tirmanma)
            {
                rb.gravityScale = 1;
            }


            //Start The Sinking
            if (currentHealth < 5)
            {

                isSinking = true;
            }

            if (isSinking)
            {
                rb.gravityScale = 1;
            }


            //Dead
            if (currentHealth <= 0)
            {
                _coll.enabled = false;
                Death();
            }
        }
    }

    //TakeHit
    IEnumerator VurulduReset()
    {
        // Flags stay set for 0.2 s after a hit, which gives the knockback in Update time to act.
        yield return new WaitForSeconds(.2f);
        Vuruldu = false;
        LavGun = false;
        BulletGun = false;
        Bomb = false;
    }


    public void TakeDamage()
    {
        //Damage Weapon
        hitParticles.Play();

        if (isDead)
            return;

        SoundManager2.instance2.RandomizeSfx(_damagesound);
        // The integer overload excludes the upper bound, so the roll is 1 to 24. A 4 (1 in 24) is
        // a critical hit for double damage. With SilahGucu 25 and 100 health, a normal hit leaves
        // 75 and a critical hit leaves 50.
        int randomDmg = Random.Range(1, 25);

        if (randomDmg != 4)
        {
            currentHealth -= SilahGucu;
            var emission = CriticalPart.emission;
            emission.enabled = false;
        }

        if (randomDmg == 4)
        {
            CriticalPart.Play();
            currentHealth -= SilahGucu * 2;
            var emission = CriticalPart.emission;
            emission.enabled = true;
        }

    }


    public void DestroyQuick()
    {
        Destroy(gameObject);
    }


    void Death()
    {


        isDead = true;
        StartSinking();
        float angle = 0;
        float speed = 10f;
        // Reads the stored count, adds one and writes it back, so the total persists across
        // sessions. GetInt returns 0 for a missing key.
        Achivements.EnemyDeath = PlayerPrefs.GetInt("EkEnemyDeath");
        Achivements.EnemyDeath += 1;
        PlayerPrefs.SetInt("EkEnemyDeath", Achivements.EnemyDeath);





        // A single Slerp step at speed 10, applied once because Death runs only one frame.
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), speed * Time.deltaTime);
        DeathParticles.Play();
        _anim.SetTrigger("Dead");

        // Each threshold has its own flag key, so its achievement and gold are granted only once.
        // Passing 10 kills adds 10 gold to both totals, 100 adds 15 and 1000 adds 25.
        if (PlayerPrefs.GetInt("EkEnemyDeath") > 10 && PlayerPrefs.GetInt("EkEnemyDeathBool") == 0)
        {
            PlayerPrefs.SetInt("EkEnemyDeathBool", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_ENEMY_DEATH_1");
            int GoldEnd = 10 + PlayerPrefs.GetInt("TotalParamiz");
            PlayerPrefs.SetInt("TotalParamiz", GoldEnd);
            int GoldEndPara = 10 + PlayerPrefs.GetInt("EkTotalParamiz");
            PlayerPrefs.SetInt("EkTotalParamiz", GoldEndPara);
        }

        if (PlayerPrefs.GetInt("EkEnemyDeath") > 100 && PlayerPrefs.GetInt("EkEnemyDeathBool3") == 0)
        {
            PlayerPrefs.SetInt("EkEnemyDeathBool3", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_ENEMY_DEATH_3");
            int GoldEnd = 15 + PlayerPrefs.GetInt("TotalParamiz");
            PlayerPrefs.SetInt("TotalParamiz", GoldEnd);
            int GoldEndPara = 15 + PlayerPrefs.GetInt("EkTotalParamiz");
            PlayerPrefs.SetInt("EkTotalParamiz", GoldEndPara);
        }

        if (PlayerPrefs.GetInt("EkEnemyDeath") > 1000 && PlayerPrefs.GetInt("EkEnemyDeathBool2") == 0)
        {
            PlayerPrefs.SetInt("EkEnemyDeathBool2", 1);
            Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_ENEMY_DEATH_5");
            int GoldEnd = 25 + PlayerPrefs.GetInt("TotalParamiz");
            PlayerPrefs.SetInt("TotalParamiz", GoldEnd);
            int GoldEndPara = 25 + PlayerPrefs.GetInt("EkTotalParamiz");
            PlayerPrefs.SetInt("EkTotalParamiz", GoldEndPara);
        }
    }

    public void StartSinking()
    {
        isSinking = true;
        // Schedules removal after one second, which gives the sink and death effects time to play.
        Destroy(gameObject, 1);
    }

    void DusmanaYuru()
    {
        // MotheraYuru uses the same step size. MoveTowards never overshoots, so with DusmanHizi
        // 0.5 and deltaTime 0.02 the enemy moves 0.18 units per frame until it reaches GoodS.
        float _speed = 18 * Singleton<GameManager>.Instance.DusmanHizi * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, GoodS.transform.position, _speed);
    }

    void UcanCanavarMod()
    {
        if (StartPointStart == 1)
        {
            // The target is always 5 units ahead, farther than one 2*deltaTime step, so flying
            // enemies drift at a steady 2 units per second in x.
            float _myspeed = 2 * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, new Vector3(transform.position.x + 5, transform.position.y, transform.position.z), _myspeed);
        }

        if (StartPointStart == 0)
        {
            float _myspeed = 2 * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, new Vector3(transform.position.x - 5, transform.position.y, transform.position.z), _myspeed);
        }
    }


    void MotheraYuru()
    {
        float _speed = 18 * Singleton<GameManager>.Instance.DusmanHizi * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, AnaTower.transform.position, _speed);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Egim")
        {
            Tirmanma = true;
        }


        if (other.gameObject.tag == "Egim2")
        {
            Tirmanma = true;
        }


        if (other.gameObject.tag == "iceriFixer")
        {
            // Lifts the enemy one unit and also sets z to 0.
            transform.position = new Vector3(transform.position.x, transform.position.y + 1, 0);
        }

        if (other.gameObject.tag == "AnaTower")
        {
            

            // Reaching the main tower removes the enemy without Death, so no kill is counted or
            // rewarded.
            DestroyQuick();
        }


        if (other.gameObject.tag == "DeathColl")
        {
            Destroy(gameObject);
        }



        // Each weapon tag sets SilahGucu before TakeDamage because TakeDamage reads it. The damage
        // values are LavGun 5, SisAtar 50, BulletGudumlu 100, Bomb 200, ElektrikBullet 12 and
        // MonsterTowerUcu 15.
        if (other.gameObject.tag == "LavGun")
        {
            LavGun = true;
            SilahGucu = 5;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "SisAtar")
        {
            LavGun = true;
            SilahGucu = 50;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "BulletGudumlu")
        {
            SilahGucu = 100;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "Ground")
        {
            isGround = true;
        }

        if (other.gameObject.tag == "Bomb")
        {
            Bomb = true;
            SilahGucu = 200;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "ElektrikBullet")
        {
            Elektrik = true;
            SilahGucu = 12;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "MonsterTowerUcu")
        {
            SilahGucu = 15;
            Vuruldu = true;
            TakeDamage();
        }
    }

    private void OnTriggerStay2D(Collider2D other)
    {
        // Also removes the enemy while it stays inside the tower trigger, covering enemies that
        // were already overlapping when the tower appeared.
        if (other.gameObject.tag == "AnaTower")
        {
            DestroyQuick();
        }
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Bullet")
        {
            BulletGun = true;
            // Bullet damage is a base of 25 plus the stored exBulletPower upgrade, which is 0 if
            // that key was never set.
            SilahGucu = 25 + PlayerPrefs.GetInt("exBulletPower");
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "AnaTower")
        {
            DestroyQuick();
        }

        if (other.gameObject.tag == "BulletGudumlu")
        {
            SilahGucu = 100;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "LightBomber")
        {
            SilahGucu = 200;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "LightMini")
        {
            SilahGucu = 45;
            Vuruldu = true;
            TakeDamage();
        }

        if (other.gameObject.tag == "Ground")
        {
            isGround = true;
        }

        if (other.gameObject.tag == "GoodStaff")
        {
            DusmanYanimda = true;
        }

        if (other.gameObject.tag == "Player")
        {
            DusmanYanimda = true;
        }

        if (other.gameObject.tag == "Barikat")
        {
            DusmanYanimda = true;
        }
    }

    /// <summary>
    /// Leaving any GoodStaff, Player or Barikat collider clears DusmanYanimda, whatever else the
    /// enemy is still touching.
    /// </summary>
    private void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.tag == "Bullet")
        {
            Vuruldu = false;
        }

        if (other.gameObject.tag == "Ground")
        {
            isGround = false;
        }

        if (other.gameObject.tag == "GoodStaff")
        {
            DusmanYanimda = false;
        }

        if (other.gameObject.tag == "Player")
        {
            DusmanYanimda = false;
        }

        if (other.gameObject.tag == "Barikat")
        {
            DusmanYanimda = false;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Bullet")
        {
            Vuruldu = false;
        }

        // Leaving a slope trigger ends the climb, and Update then switches to the walking targets
        // and gravity 1.
        if (other.gameObject.tag == "Egim")
        {
            Tirmanma = false;
        }


        if (other.gameObject.tag == "Egim2")
        {
            Tirmanma = false;
        }



        if (other.gameObject.tag == "Ground")
        {
            isGround = false;
        }
    }
}
