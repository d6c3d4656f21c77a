/*
 * Moves a bullet along its local right at speed units per second each physics step, and destroys
 * it 0.4 seconds after start or on touching an Enemy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveBullet : MonoBehaviour

{
    public int speed = 200;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Sil());
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        transform.Translate(Vector3.right * Time.deltaTime * speed);

        StartCoroutine(Sil());
    }
    IEnumerator Sil()
    {
        yield return new WaitForSeconds(0.4f);
        Destroy(gameObject);
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            Destroy(gameObject);
        }
    }
}
