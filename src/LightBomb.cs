/*
 * Projectile that flies along its local right axis and explodes on touching an Enemy. It freezes,
 * plays particles and sound, briefly enlarges its collider, hides its visual and destroys itself
 * after two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class LightBomb : MonoBehaviour
{
     private Rigidbody2D rb;
     public CircleCollider2D coll;

     public ParticleSystem _patlama;

     public GameObject _bullet;
     public AudioClip _patlamasound;
     public float speed =5f;
     public float rotatingSpeed = 200f;
     bool patladi;
     private void FixedUpdate()
     {
          // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the bomb moves speed
          // units per second, 5 by default.
          transform.Translate(Vector3.right * Time.deltaTime * speed);
     }
     private void Start()
     {
          rb = GetComponent<Rigidbody2D>();
          StartCoroutine(SavedTransform());
          coll = gameObject.GetComponent<CircleCollider2D>();
          _patlama.Stop();
     }
     /// <summary>
     /// The collider stops being a trigger only after 0.4 s, and OnCollisionEnter2D needs a
     /// non-trigger collider to fire.
     /// </summary>
     IEnumerator SavedTransform()
     {
          yield return new WaitForSeconds(0.4f);
          coll.isTrigger = false;

     }
     IEnumerator Patlama()
     {
          patladi = true;
          rb.constraints = RigidbodyConstraints2D.FreezeAll;
          _patlama.Play();
          SoundManager.instance.RandomizeSfx(_patlamasound);
          // For 0.2 s the radius of 5 widens the blast; then the collider shrinks and is disabled.
          coll.radius = 5;
          yield return new WaitForSeconds(0.2f);
          coll.radius = 0.01f;
          _bullet.SetActive(false);
          coll.enabled = false;

          yield return new WaitForSeconds(2f);
          Destroy(gameObject);

     }

     private void OnCollisionEnter2D(Collision2D other)
     {

          if (other.gameObject.tag == "Enemy" && !patladi)
          {
               StartCoroutine(Patlama());
          }
     }

    
}
