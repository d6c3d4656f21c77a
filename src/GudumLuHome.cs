/*
 * Steers a homing missile. For its first 0.4 seconds it turns toward the object tagged Go1 while
 * its collider is still a trigger; after that SavedTransform sets YonDegistir and clears the
 * trigger, and each physics step turns it toward the nearest Enemy that FindClosestEnemy stores in
 * Dusmanlar. On hitting an Enemy, Patlama freezes it, hides the sprite and plays the blast before
 * removing the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GudumLuHome : MonoBehaviour
{
    public GameObject target;
    public GameObject Dusmanlar;
    private Rigidbody2D rb;
    public GameObject GudumluCikis;
    public float speed = 5f;
    public float rotatingSpeed = 200f;
    public bool YonDegistir;
    public CircleCollider2D coll;
    public ParticleSystem _patlama;
    public SpriteRenderer _renderer;
    public AudioClip _patlamasound;
    bool patladi;
    // Start is called before the first frame update
    void Start()
    {
        target = GameObject.FindGameObjectWithTag("Player");
        rb = GetComponent<Rigidbody2D>();
       
        StartCoroutine(SavedTransform());
        coll = gameObject.GetComponent<CircleCollider2D>();
        _patlama.Stop();

    }

    private void FixedUpdate()
    {
        FindClosestEnemy();



        if (!YonDegistir && Dusmanlar != null)
        {
            GudumluCikis = GameObject.FindGameObjectWithTag("Go1");


            Vector2 direction = (Vector2)transform.position - (Vector2)GudumluCikis.transform.position;
            direction.Normalize();
            // The z of this cross product is the sine of the angle between the vector pointing
            // away from the target and the missile's facing; with facing (1,0) and the target
            // straight below, it is -1, a clockwise spin that turns the nose toward the target,
            // and it falls to 0 once aligned.
            float rotateAmount = Vector3.Cross(direction, transform.right).z;
            rb.angularVelocity = rotatingSpeed * rotateAmount;
            rb.constraints = RigidbodyConstraints2D.None;
            rb.velocity = transform.right * speed;
        }

        if (YonDegistir && Dusmanlar != null)
        {
            GudumluCikis = Dusmanlar;
            Vector2 direction = (Vector2)transform.position - (Vector2)Dusmanlar.transform.position;
            direction.Normalize();
            float rotateAmount = Vector3.Cross(direction, transform.right).z;
            rb.angularVelocity = rotatingSpeed * rotateAmount;
            rb.constraints = RigidbodyConstraints2D.None;
            rb.velocity = transform.right * speed;
        }

        if (!YonDegistir && Dusmanlar == null)
        {
            GudumluCikis = GameObject.FindGameObjectWithTag("Go1");
            Vector2 direction = (Vector2)transform.position - (Vector2)GudumluCikis.transform.position;
            direction.Normalize();
            float rotateAmount = Vector3.Cross(direction, transform.right).z;
            rb.angularVelocity = rotatingSpeed * rotateAmount;
            // With no enemy found yet, rotation is frozen, so the missile keeps flying along its
            // current facing.
            rb.constraints = RigidbodyConstraints2D.FreezeRotation;
            rb.velocity = transform.right * speed;

        }


    }


    public GameObject FindClosestEnemy()
    {

        GameObject[] gos;
        gos = GameObject.FindGameObjectsWithTag("Enemy");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in gos)
        {
            Vector3 diff = go.transform.position - position;
            // Squared distances sort the same way as real distances, so no square root is needed.
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance)
            {
                Dusmanlar = go;
                closest = go;
                distance = curDistance;
            }
        }
        return closest;
        
    }




    IEnumerator SavedTransform()
    {

        yield return new WaitForSeconds(0.4f);
        YonDegistir = true;
       // Leaving the collider a trigger until now lets the missile pass through bodies near its
       // launch point; from here on contacts raise OnCollisionEnter2D.
       coll.isTrigger = false;
         


    }

    IEnumerator Patlama()
    {
        patladi = true;
        rb.constraints = RigidbodyConstraints2D.FreezeAll;
        _renderer.enabled = false;    
         _patlama.Play();
        SoundManager.instance.RandomizeSfx(_patlamasound);
        // The collider is widened to radius 4 for 0.2 seconds so the blast reaches nearby bodies,
        // then shrunk and disabled; destruction waits 2 more seconds so the particles can finish.
        coll.radius = 4f;
        yield return new WaitForSeconds(0.2f);
        coll.radius = 0.01f;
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
