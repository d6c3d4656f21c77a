/*
 * Moves a lava burst along its local right every frame; its collider stays on for only 0.1
 * seconds, so it can strike enemies just briefly, and the object is destroyed 0.5 seconds after
 * that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveLav : MonoBehaviour
{
    public int speed = 1;
    public EnemyAi _enemyai;
    public Collider2D coll;
    // Start is called before the first frame update
    void Start()
    {
       
        StartCoroutine(Sil());
        coll = gameObject.GetComponent<Collider2D>();


       
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.right * Time.deltaTime * speed);




       

    }

    IEnumerator Sil()
    {
        yield return new WaitForSeconds(0.1f);
        coll.enabled = false;
        yield return new WaitForSeconds(0.5f);

        Destroy(gameObject);

    }


}
