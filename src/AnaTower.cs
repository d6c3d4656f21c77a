/*
 * Holds inspector-set starting and current health values and has no behavior of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnaTower : MonoBehaviour
{
     

     public int startingHealth;
    public int currentHealth;

     // Start is called before the first frame update
     void Start()
     {
     }

     // Update is called once per frame
     void Update()
     {
     }
}
