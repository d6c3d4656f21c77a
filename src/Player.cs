/*
 * Moves the hero each frame from input set from outside: it smooths horizontal velocity, passes
 * the step to Controller2D.Move, and adds a fixed downward drift while yerde is false. Trigger and
 * collision callbacks keep the yerde, Egim1, Egim2 and Duzluk flags current, and Update uses them
 * to tilt the body toward -50, 50 or 0 degrees. Hit sources set yedigidamage and then call
 * TakeDamage; a 0.1 s coroutine blocks repeat hits and holds the red flash. Reaching zero health
 * sets the shared GameManager.GameOver, after which Update returns early.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Player : MonoBehaviour
{

    public int currentHealth;
    public AudioClip _Healthsound;
    public Slider healthSlider;
    public Image damageImage;
    public float flashSpeed = 5f;
    public Color flashColour = new Color(1f, 0f, 0f, 0.1f);
    Text _CurrentPlayerHealth;
    /// <summary>
    /// Damage for the next TakeDamage call; each hit source writes its own amount here first, 30
    /// for DusmanBomba triggers and 5 for Enemy collisions.
    /// </summary>
    int yedigidamage;
    /// <summary>
    /// True for 0.1 s after a hit; while set, further hits are ignored and the flash image holds
    /// flashColour.
    /// </summary>
    bool damaged;
    public bool isDead;
    public Animator _anim;
    public bool yerde;
    public bool Egim1;
    public bool Egim2;
    public bool Duzluk;
    public bool canDoubleJump;


    float accelerationTimeAirborne = .2f;
    float accelerationTimeGrounded = .1f;
    float moveSpeed = 6;
    public int startingHealth = 100;                            // The amount of health the player starts the game with.	
    float timeToWallUnstick;




    Vector3 velocity;
    float velocityXSmoothing;

    Controller2D controller;

    public Vector2 directionalInput;
    public bool _Direction;
    public bool Fliped;
    float gravity;

    public GameObject Silah;

    void Start()
    {
        _CurrentPlayerHealth = GameObject.Find("CharacterHealth").GetComponent<Text>();
        controller = GetComponent<Controller2D>();
        // Max health is 600 plus a stored bonus; exCharacterHealth 50 gives 650, which also
        // becomes the slider's maxValue. Update re-reads the same key to cap health.
        startingHealth = 600 + PlayerPrefs.GetInt("exCharacterHealth");
        _Direction = true;
        currentHealth = startingHealth;
        healthSlider.maxValue = currentHealth;
    }

    void Update()
    {
        // Runs before the GameOver return; Death sets GameOver, so from then on every Update stops
        // here.
        if (currentHealth <= 0)
        {
            // ... it should die.
            Death();
        }

        if (Singleton<GameManager>.Instance.GameOver == true)
        {
            return;
        }
        healthSlider.value = currentHealth;
        _CurrentPlayerHealth.text = currentHealth.ToString();
        CalculateVelocity();
        // Controller2D fills collisions during this move; those flags are read below to clear
        // velocity.y on contact above or below.
        controller.Move(velocity * Time.deltaTime, directionalInput, false);
        Flipp();
        if (directionalInput.x != 0)
        {
            _anim.SetBool("Walk", true);
            // On a slope, with vertical input and ground contact, the hero is nudged up 0.5 units
            // per second on top of the controller's move.
            if (directionalInput.y != 0 && yerde == true)
            {
                if (Egim1 == true || Egim2 == true)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y + 0.5f * Time.deltaTime, 0);
                   
                }
            }
        }

        // Caps healing at the max from Start; with no bonus stored, any value at or above 600 is
        // set back to 600.
        if (currentHealth >= 600 + PlayerPrefs.GetInt("exCharacterHealth"))
        {
            currentHealth = 600 + PlayerPrefs.GetInt("exCharacterHealth");
        }

        if (directionalInput.x == 0)
        {
            controller.tirmaniyor = false;
            _anim.SetBool("Walk", false);
        }

        if (controller.collisions.above || controller.collisions.below)
        {
            velocity.y = 0;
        }

        if (damaged)
        {
            damageImage.color = flashColour;
        }
        else
        {
            // Fades the flash toward transparent; at flashSpeed 5 and 60 fps each frame covers
            // about 8% of the remaining gap.
            damageImage.color = Color.Lerp(damageImage.color, Color.clear, flashSpeed * Time.deltaTime);
        }

        // Flipp sets Fliped true for rightward input, so rightward input gives scale -1 and
        // leftward input scale +1.
        if (Fliped == false)
        {
            this.transform.localScale = new Vector2(1, 1);
        }

        if (Fliped == true)
        {
            this.transform.localScale = new Vector2(-1, 1);
        }

        // Off the ground the hero sinks a fixed 5 units per second and levels toward 0 degrees at
        // Slerp rate 3 per second.
        if (yerde == false)
        {

            transform.position = new Vector3(transform.position.x, transform.position.y + -5 * Time.deltaTime, 0);
            float currentZ = 0.0f;
            float speed2 = 3f;
            transform.rotation = Quaternion.Slerp(transform.rotation, 
                Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);
            
        }
        if (yerde == true)
        {
             transform.position = new Vector3(transform.position.x, transform.position.y + 0 * Time.deltaTime, 0);

        // Egim alone tilts toward -50 degrees and Egim2 alone toward +50, at rate 10 per second.
        if (Egim1 == true && Duzluk == false)
        {

        float currentZ = -50f; 
        float speed2 = 10f; 
        transform.rotation = Quaternion.Slerp(transform.rotation, 
             Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);

        }

         if (Egim2 == true && Duzluk == false)
        {

        float currentZ = 50f; 
        float speed2 = 10f; 
        transform.rotation = Quaternion.Slerp(transform.rotation, 
             Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);

        }

         if (Duzluk == true && Egim1 ==false && Egim2 == false)
        {

        float currentZ = 0f; 
        float speed2 = 10; 
        transform.rotation = Quaternion.Slerp(transform.rotation, 
             Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);

        }

         // With a Duzluk zone overlapping a slope zone the Slerp rate is 0, so the current
         // rotation is held.
         if (Duzluk == true && Egim1 == true)
        {

        float currentZ = 0f; 
        float speed2 = 0; 
        transform.rotation = Quaternion.Slerp(transform.rotation, 
             Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);

        }

          if (Duzluk == true && Egim2 == true)
        {

        float currentZ = 0f; 
        float speed2 = 0; 
        transform.rotation = Quaternion.Slerp(transform.rotation, 
             Quaternion.Euler (0,0,currentZ), speed2 * Time.deltaTime);

        }

            
        }
    }

    /// <summary>
    /// Scales input by the stored speed bonus at 5% per point: exCharacterSpeed 4 gives 1.2x on the
    /// ground but 0.1 + 0.2 = 0.3x in the air.
    /// </summary>
    public void SetDirectionalInput(Vector2 input)
    {
        if(yerde == true)
        {
            float exHiz = PlayerPrefs.GetInt("exCharacterSpeed") * .05f;
        directionalInput = input * (1 + exHiz);
        }
        if(yerde == false)
        {
            float exHiz = PlayerPrefs.GetInt("exCharacterSpeed") * .05f;
        directionalInput = input * (0.100f + exHiz);
        }
       
    }

    public void TakeDamage()
    {


        if (isDead == true)
            return;

        // One hit lands per 0.1 s window; hits inside the window are dropped, not queued.
        if (damaged == false)
        {
            // Reduce the current health by the damage amount.

            currentHealth -= yedigidamage;

            damaged = true;
            StartCoroutine(FixDamage());
            SoundManager.instance.RandomizeSfx(_Healthsound);
        }


    }

    public IEnumerator FixDamage()
    {
        yield return new WaitForSeconds(0.1f);

        damaged = false;
    }

    void Death()
    {
        isDead = true;
        Singleton<GameManager>.Instance.GameOver = true;
    }

    public void Flipp()
    {

        if (directionalInput.x < 0)
        {
            Fliped = false;
        }

        if (directionalInput.x > 0)
        {
            Fliped = true;
        }
        _Direction = !_Direction;

    }

    void CalculateVelocity()
    {
        float targetVelocityX = directionalInput.x * moveSpeed;
        // Eases x toward input times 6, using 0.1 s smoothing when the controller reports ground
        // below and 0.2 s otherwise.
        velocity.x = Mathf.SmoothDamp(velocity.x, targetVelocityX, ref velocityXSmoothing, (controller.collisions.below) ? accelerationTimeGrounded : accelerationTimeAirborne);
        velocity.y += gravity * Time.deltaTime;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "DusmanBomba")
        {
            yedigidamage = 30;
            TakeDamage();
        }

         // Zone flags are set on enter and stay and cleared on exit, so overlapping zones can
         // leave several true at once; the tilt rules in Update decide between them.
         if (other.gameObject.tag == "Egim")
        {
            Egim1 = true;
        }

         if (other.gameObject.tag == "Egim2")
        {
            Egim2 = true;
        }

         if (other.gameObject.tag == "Duzluk")
        {
            Duzluk = true;
        }
        if (other.gameObject.tag == "iceriFixer")
        {
            transform.position = new Vector3(transform.position.x, transform.position.y + 1, 0);
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Duzluk")
        {
            Duzluk = false;
        }
        
         if (other.gameObject.tag == "Egim")
        {
            Egim1 = false;
        }

        if (other.gameObject.tag == "Egim2")
        {
            Egim2 = false;
        }
    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "Duzluk")
        {
            Duzluk = true;
        }
        

         if (other.gameObject.tag == "Egim")
        {
            Egim1 = true;
        }

         if (other.gameObject.tag == "Egim2")
        {
            Egim2 = true;
        }
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            yedigidamage = 5;
            TakeDamage();
        }

        // yerde follows Ground collisions rather than Controller2D's collisions.below, and selects
        // both the sinking drift and the input scale.
        if (other.gameObject.tag == "Ground")
        {
            yerde = true;
        }


    }
    void OnCollisionStay2D(Collision2D other)
    {
        if (other.gameObject.tag == "Ground")
        {
            yerde = true;
        }


    }
    void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.tag == "Ground")
        {
            yerde = false;
        }


    }
}
