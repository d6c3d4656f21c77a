/*
 * Each frame, turns this object toward ArmRotation's active gun, re-reading the gun so weapon
 * switches are followed.
 */
using UnityEngine;

public class KollarPivot : MonoBehaviour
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
          // The Atan2 angle is converted to degrees plus 90; a gun directly above (pi/2) gives a z
          // rotation of 180.
          transform.rotation = Quaternion.Euler(0.0f, 0.0f, angle * Mathf.Rad2Deg + 90);
     }
}
