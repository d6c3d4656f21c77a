/*
 * Turns the arm toward the right joystick's direction and drives firing. Update picks the active
 * weapon from whichever Shooting object's GameObject is active. FixedUpdate reads the stick,
 * rotates this object to the stick's angle and sets the active gun's ateset flag while the stick
 * is held. It also switches the shooting animations, shell particles and muzzle particles on or
 * off according to stick input and CurrentBasicBullet.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArmRotation : MonoBehaviour
{
     public Transform hitPoint;

     public bool direction;

     public Animator _anim;
     public Animator animBasic;
      public Animator animShotgun;
      public ParticleSystem _Kovanlar;
      public ParticleSystem _SilahUcParticle;

     public int rotationSpeed = 8;

     public Player p_Script;

     public Vector3 lookDirection;

     public Camera cam;
     public float tempAngle;

     public int posOffset;

     public RightJoystick rightJoystick;
     public Transform rotationTarget;
     public Vector3 rightJoystickInput;

      public Shooting BasicGun;
      public Shooting LavGun;
      public Shooting BombGun;
      public Shooting GudumluGun;
      public Shooting ShotGun;
      public Shooting ElektrikGun;
      public Shooting LightMiniGun;
     public Shooting LightBomberGun;
      /// <summary>
      /// Set by Update; KafaPivot and KollarPivot turn toward this gun.
      /// </summary>
      public Shooting AktifOlanGun;

      public CurrentBullet _bulletcheck;

      public AudioClip _basicgunsound;
     public AudioClip _lawagunsound;
     public AudioClip _bombsound;
     public AudioClip _gudumsound;
     public AudioClip _pompalisound;
     public AudioClip _lightminisound;
      public AudioClip _lightbombersound;
      public AudioClip _elektriklisound;
     void Start()
     {
        
          // Ammo counts come from the CurrentBullet component on the same object as p_Script.
          _bulletcheck = p_Script.GetComponent<CurrentBullet>();
          direction = false;
     }

     // Update is called once per frame
     void Update()
     {
          // These checks run in order with no else, so if several guns are active the last one
          // wins, up to LightBomberGun. If none is active, the previous choice stays.
          if (BasicGun.gameObject.activeSelf)
          {
               AktifOlanGun = BasicGun;

          }
          if (LavGun.gameObject.activeSelf)
          {
               AktifOlanGun = LavGun;

          }
          if (BombGun.gameObject.activeSelf)
          {
               AktifOlanGun = BombGun;

          }
          if (GudumluGun.gameObject.activeSelf)
          {
               AktifOlanGun = GudumluGun;

          }
          if (ShotGun.gameObject.activeSelf)
          {
               AktifOlanGun = ShotGun;

          }
          if (ElektrikGun.gameObject.activeSelf)
          {
               AktifOlanGun = ElektrikGun;

          }
          if (LightMiniGun.gameObject.activeSelf)
          {
               AktifOlanGun = LightMiniGun;

          }
          if (LightBomberGun.gameObject.activeSelf)
          {
               AktifOlanGun = LightBomberGun;

          }
     }
     private void FixedUpdate()
     {
          rightJoystickInput = rightJoystick.GetInputDirection();

          float xCoor = rightJoystickInput.x;
          float yCoor = rightJoystickInput.y;
          if(transform.localEulerAngles.z < -90f)
          {
               transform.localEulerAngles = new Vector3(0f, 0f, -90f);
               Debug.Log("KUCUKK");

          }
          // Clamps both vectors' y into the range -0.8 to 0.8. xCoor and yCoor were copied before
          // this, so the angle below still uses the raw stick input.
          if (rightJoystickInput.y > 0.8f || lookDirection.y > 0.8f)
          {
               rightJoystickInput.y = 0.8f;
               lookDirection.y = 0.8f;
          }
          if (rightJoystickInput.y < -0.8f || lookDirection.y < -0.8f)
          {
               rightJoystickInput.y = -0.8f;
               lookDirection.y = -0.8f;
          }



          // Vector3 equality in Unity is approximate, so near-zero stick offsets count as
          // released.
          if (rightJoystickInput != Vector3.zero)
          {
               if (AktifOlanGun.BasicBullet && _bulletcheck.CurrentBasicBullet>0)
               {
                    animBasic.SetBool("Shoot", true);
                    _anim.SetBool("Saldiri", true);
                    ParticleSystem.EmissionModule em = _Kovanlar.emission;
                    em.enabled = true;
                    ParticleSystem.EmissionModule em2 = _SilahUcParticle.emission;
                    em2.enabled = true;
               }
                // The shotgun animation is gated on CurrentBasicBullet, the same count used for
                // the basic gun.
                if (AktifOlanGun.Shotgun && _bulletcheck.CurrentBasicBullet > 0)
                {
                    animShotgun.SetBool("Shoot", true);

                }
                // An empty basic count switches off all firing effects even while the stick is
                // held.
                if (_bulletcheck.CurrentBasicBullet == 0)
                {
                    ParticleSystem.EmissionModule em = _Kovanlar.emission;
                    em.enabled = false;
                    ParticleSystem.EmissionModule em2 = _SilahUcParticle.emission;
                    em2.enabled = false;
                    animBasic.SetBool("Shoot", false);
                    _anim.SetBool("Saldiri", false);
                    animShotgun.SetBool("Shoot", false);

                }

               // Example: stick straight up (0, 1) gives atan2 of pi/2, which is 90 degrees;
               // adding 90 gives a z rotation of 180.
               tempAngle = Mathf.Atan2(yCoor, xCoor);
               xCoor = xCoor * Mathf.Abs(Mathf.Cos(tempAngle));
               yCoor = yCoor * Mathf.Abs(Mathf.Sin(tempAngle));

               Vector3 Pos = transform.position;

               Pos.x = Pos.x + xCoor;
               Pos.y = Pos.y + yCoor;
               transform.rotation = Quaternion.Euler(0.0f, 0.0f, (tempAngle * Mathf.Rad2Deg) + 90);
               // ateset is true on every physics step with stick input and is cleared once the
               // stick is released.
               AktifOlanGun.ateset = true;
          }
          if (rightJoystickInput == Vector3.zero)
          {
               if (AktifOlanGun.BasicBullet)
               {
                    animBasic.SetBool("Shoot", false);

               }
               if (AktifOlanGun.Shotgun)
               {
                    animShotgun.SetBool("Shoot", false);

               }
               AktifOlanGun.ateset = false ;
               ParticleSystem.EmissionModule em = _Kovanlar.emission;
               em.enabled = false;
               ParticleSystem.EmissionModule em2 = _SilahUcParticle.emission;
               em2.enabled = false;
               _anim.SetBool("Saldiri", false);

          }

     }
}
