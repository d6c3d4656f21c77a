/*
 * Sets Dusmanvar while an Enemy-tagged collider overlaps this trigger. Any enemy's exit clears it,
 * but if another enemy is still inside, OnTriggerStay2D sets it again on the next physics step.
 */
using UnityEngine;

public class DusmanVarmiTower : MonoBehaviour {

   
   public bool Dusmanvar;

    void OnTriggerEnter2D(Collider2D other)
    {
      if (other.gameObject.tag == "Enemy")
		{
           Dusmanvar = true;
		}
    }

    void OnTriggerStay2D(Collider2D other)
    {
      if (other.gameObject.tag == "Enemy")
		{
           Dusmanvar = true;
		}
    }

    void OnTriggerExit2D(Collider2D other)
    {
      if (other.gameObject.tag == "Enemy")
		{
           Dusmanvar = false;
		}
    }
}
