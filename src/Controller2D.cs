/*
 * Moves the hero by the step Player passes in, in world space (the hero's x scale is -1 when it
 * faces right), and fills collisions for that step from the solid colliders the body touches:
 * below when one lies under it and the step is not upward, above when one lies over it and the
 * step is not downward.
 */
using System.Collections.Generic;
using UnityEngine;

public class Controller2D : MonoBehaviour
{
    public CollisionInfo collisions;
    public bool tirmaniyor;

    // Non-trigger colliders touching the body, kept by the collision messages.
    List<Collider2D> touching = new List<Collider2D>();

    public void Move(Vector2 moveAmount, Vector2 input, bool standingOnPlatform)
    {
        collisions.above = false;
        collisions.below = false;
        foreach (Collider2D other in touching)
        {
            float dy = other.transform.position.y - transform.position.y;
            if (dy < 0 && moveAmount.y <= 0)
            {
                collisions.below = true;
            }
            if (dy > 0 && moveAmount.y >= 0)
            {
                collisions.above = true;
            }
        }
        transform.Translate(moveAmount, Space.World);
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        touching.Add(other.collider);
    }

    void OnCollisionExit2D(Collision2D other)
    {
        touching.Remove(other.collider);
    }

    public struct CollisionInfo
    {
        public bool above, below;
    }
}
