/*
 * Moves a bomb along its local right at speed units per second until it explodes, either 2 seconds
 * after start through Patla or on first touching an Enemy through Patla2. Both paths freeze the
 * body, play the sound, hide the sprite, retag it Bomb, widen the collider to radius 3.5 and show
 * PatlamaEff, then disable the collider after 0.4 seconds and destroy the object 1 second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveBomb : MonoBehaviour
{
    public int speed = 1;
    public EnemyAi _enemyai;
    public CircleCollider2D coll;
    public bool patladi;
    public SpriteRenderer _renderer;
    public GameObject PatlamaEff;
    private Rigidbody2D rb;
    public AudioClip _patlamasound;
    private bool coktanpatladi;
    // Start is called before the first frame update
    void Start()
    {
       
        PatlamaEff.SetActive(false);
        coll = gameObject.GetComponent<CircleCollider2D>();
        // The bomb stays Untagged until it explodes, so only the blast carries the Bomb tag.
        gameObject.tag = "Untagged";
        StartCoroutine(Patla());
        rb = gameObject.GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Once patladi is set the bomb stops moving.
        if (!patladi)
        {
            transform.Translate(Vector3.right * Time.deltaTime * speed);
        }

        if (patladi)     
        {         

            transform.position = transform.position;
        }

    }


    IEnumerator Patla()
    {
        yield return new WaitForSeconds(2f);

        // coktanpatladi is set only by Patla2, so a bomb that already blew on contact skips the
        // timed blast.
        if (!coktanpatladi)
        {
            rb.constraints = RigidbodyConstraints2D.FreezeAll;
            SoundManager.instance.RandomizeSfx(_patlamasound);
            gameObject.tag = "Bomb";
            patladi = true;
            _renderer.enabled = false;
            coll.radius = 3.5f;
            PatlamaEff.SetActive(true);
            yield return new WaitForSeconds(0.4f);
            coll.enabled = false;
            yield return new WaitForSeconds(1f);
            Destroy(gameObject);

        }
        
    }


    IEnumerator Patla2()
    {

        rb.constraints = RigidbodyConstraints2D.FreezeAll;
        SoundManager.instance.RandomizeSfx(_patlamasound);
        gameObject.tag = "Bomb";
        patladi = true;
        coktanpatladi = true;
        _renderer.enabled = false;
        coll.radius = 3.5f;
        PatlamaEff.SetActive(true);
        yield return new WaitForSeconds(0.4f);
        coll.enabled = false;
        yield return new WaitForSeconds(1f);
        Destroy(gameObject);


    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Enemy" && !patladi)
        {
            StartCoroutine(Patla2());
        }
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy" && !patladi)
        {
            StartCoroutine(Patla2());
        }
    }
}
