/*
 * Moves the bullet along its local right axis at speed units per second in the physics step. It is
 * destroyed 0.8 seconds after it spawns, or sooner when it hits an Enemy-tagged collider.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ElektrikBullet : MonoBehaviour {

   public int speed = 200;

  void Start ()
    { 
       
         StartCoroutine( Sil());
    }

     void FixedUpdate()
     {
     	transform.Translate(Vector3.right * Time.deltaTime * speed);
        StartCoroutine(Sil());

     }

	 IEnumerator Sil()
	{
	
	 	yield return new WaitForSeconds(0.8f);
		 Destroy(gameObject);
		

	 }
    void OnCollisionEnter2D(Collision2D other)
    {
       if (other.gameObject.tag == "Enemy")
       {
       	 Destroy(gameObject);
       }


    }

}
