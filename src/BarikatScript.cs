/*
 * Runs a barricade's health: it starts at startingHealth plus the saved exBarricadeHealth bonus
 * and loses a fixed amount per enemy or bomb contact. On reaching zero it lowers the Player's
 * Tamirhane.aktifbarikat count and destroys itself. Damage goes through TakeDamage, which the
 * takedamage flag and a 0.3 second coroutine limit to one hit per window. Touching Ground freezes
 * the body in place.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class BarikatScript : MonoBehaviour
{
    private HealthScipt _health;
    public GameObject BozulduParticle;
    public bool takedamage;
    private bool isDead;
    private Rigidbody2D rb;
    public bool lefttemi = false;
    public GameObject Barikat;
    public bool yerles;
    private int yedigidamage;
    private Tamirhane _tamirhane;
    void Start()
    {
        _health = gameObject.GetComponent<HealthScipt>();
        rb = gameObject.GetComponent<Rigidbody2D>();
        // A missing exBarricadeHealth key reads as 0; with startingHealth 100 and a bonus of 20,
        // this gives 120.
        _health.currentHealth = _health.startingHealth + PlayerPrefs.GetInt("exBarricadeHealth");
        _tamirhane = GameObject.FindWithTag("Player").GetComponent<Tamirhane>();

    }

    // Update is called once per frame
    void Update()
    {
        
        
        if (_health.currentHealth <= 0)
        {
            _tamirhane.aktifbarikat -= 1;
            isDead = true;
            Destroy(gameObject);
        }
        if (takedamage)
        {
            TakeDamage();
        }
    }
    private void FixedUpdate()
    {
        // The threshold uses startingHealth without the bonus, so at 120 the damage particle shows
        // only below 50, and nothing here turns it off again.
        if (_health.currentHealth < _health.startingHealth / 2)
        {
            BozulduParticle.SetActive(true);
        }
        if(yerles)
        {
            rb.constraints = RigidbodyConstraints2D.FreezeAll;
        }
    }
    public void TakeDamage()
    {
        if (isDead)
        {
            return;
        }
        // yedigidamage holds whatever the last contact set: 5, 30 or 1. A hit arriving during the
        // 0.3 second window is dropped, even a 30-point bomb.
        if (!takedamage)
        {
            _health.currentHealth -= yedigidamage;
            takedamage = true;
            StartCoroutine(DamageFiXER());
        }
    }
    IEnumerator DamageFiXER()
    {
        
        yield return new WaitForSeconds(0.3f);
        takedamage = false;
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "GameLeft")
        {
            lefttemi = false;

        }
        if (other.gameObject.tag == "GameRight")
        {
            lefttemi = true;

        }
        if (other.gameObject.CompareTag("Enemy")) {
            yedigidamage = 5;
            TakeDamage();
        }
        if (other.gameObject.CompareTag("DusmanBomba"))
        {
            yedigidamage = 30;
            TakeDamage();
        }
    }
    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "GameLeft")
        {
            lefttemi = false;

        }
        if (other.gameObject.tag == "GameRight")
        {
            lefttemi = true;

        }
        if (other.gameObject.CompareTag("Enemy"))
        {
            yedigidamage = 1;
            TakeDamage();
        }
    }
    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.CompareTag("Enemy"))
        {
            yedigidamage = 5;
            TakeDamage();
        }
        if (other.gameObject.tag == "Ground")
        {
            yerles = true;
        }
    }
}
