/*
 * Each frame, turns this object to face whichever gun ArmRotation reports as active, so it follows
 * weapon switches.
 */
using UnityEngine;

public class KafaPivot : MonoBehaviour
{
     public GameObject Silah;

     public ArmRotation _Armer;
     // Start is called before the first frame update
     void Start()
     {
     }

     // Update is called once per frame
     void Update()
     {
          Silah = _Armer.AktifOlanGun.gameObject;
          
          if (transform.localEulerAngles.z < 35f || transform.localEulerAngles.z > -35f)
          {
               RotationAngle();
          }
     }
     public void RotationAngle()
     {
          float angle;
          Vector3 relative = Silah.transform.position - transform.position;
          angle = Mathf.Atan2(relative.y, relative.x);
          // Atan2 gives the direction to the gun in radians, offset by 90 degrees; a gun directly
          // to the right (angle 0) yields a z rotation of 90.
          transform.rotation = Quaternion.Euler(0.0f, 0.0f, angle * Mathf.Rad2Deg + 90);
     }
}
