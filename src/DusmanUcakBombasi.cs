/*
 * A falling enemy bomb that stays attached to its parent until it enters a GameLeft or GameRight
 * trigger. After a random delay it detaches, turns on physics and explodes five seconds later.
 * Touching a GoodStaff, Tower, Enemy, Ground or Player collider explodes it at once. Both
 * explosion routines hide the sprite, play the particles, briefly grow the collider to reach
 * nearby colliders, then destroy the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DusmanUcakBombasi : MonoBehaviour {

   
    private Rigidbody2D _rb;

    public ParticleSystem _parti;
	public SpriteRenderer _renderer;

    public CircleCollider2D coll;
	public int Zamanlama;
    public bool bombayisalla;
    
	void Start()
	{
		_rb = gameObject.GetComponent<Rigidbody2D>();
        coll = gameObject.GetComponent<CircleCollider2D>();
        // The int overload excludes the upper bound, so the drop delay is a whole number of
        // seconds from 1 to 6.
        Zamanlama = Random.Range(1, 7);
        
	}
	

	void Update() {
		
	}
	IEnumerator BombayiAt()
	{
	yield return new WaitForSeconds(Zamanlama);
    coll.isTrigger = true;
    _rb.constraints = RigidbodyConstraints2D.None;
    _rb.simulated = true;
    transform.parent = null;
    StartCoroutine(Patlama2());


	}
	
	 IEnumerator Patlama()
	{
		 _renderer.enabled = false;
      _parti.Play();

	 	// A radius of 6 for 0.2 seconds lets the blast overlap nearby colliders before it shrinks
	 	// and is disabled. The 2 second wait lets the particles finish before Destroy.
	 	coll.radius = 6;
		yield return new WaitForSeconds(0.2f);
		coll.radius = 0.01f;
		coll.enabled = false;
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
		
		
	 }

     IEnumerator Patlama2()
	{
     
	 	yield return new WaitForSeconds(5);
		 _renderer.enabled = false;
      _parti.Play();

	 	coll.radius = 6;
		yield return new WaitForSeconds(0.2f);
		coll.radius = 0.01f;
		coll.enabled = false;
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
		

	 }


	void OnCollisionEnter2D(Collision2D other)
	{
	
	}
	

	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "GameLeft")
		{
	      StartCoroutine(BombayiAt());
		}
		
		if (other.gameObject.tag == "GameRight")
		{
	      StartCoroutine(BombayiAt());
		}

		if (other.gameObject.tag == "GoodStaff")
		{
	        StartCoroutine(Patlama());
		}

		if (other.gameObject.tag == "Tower")
		{
	        StartCoroutine(Patlama());
		}

		if (other.gameObject.tag == "Enemy")
		{
	        StartCoroutine(Patlama());
		}

		if (other.gameObject.tag == "Ground")
		{
	        StartCoroutine(Patlama());
		}

		if (other.gameObject.tag == "Player")
		{
	        StartCoroutine(Patlama());
		}

	}
}
