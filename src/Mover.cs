/*
 * Bobs the object vertically: each physics step it moves speed units per second, turning downward
 * above y 3 and upward below y 0.5.
 */
using UnityEngine;
public class Mover : MonoBehaviour
{
    public float speed;
    Vector3 MovingDirection = new Vector3(0, 1, 0);
    private void FixedUpdate()
    {
        gameObject.transform.Translate(MovingDirection * Time.deltaTime * speed);
        if(gameObject.transform.position.y > 3f)
        {
            MovingDirection = new Vector3(0, -1, 0);
        }
        else if(gameObject.transform.position.y < 0.5f)
        {
            MovingDirection = new Vector3(0, 1, 0);
        }
    }
}
