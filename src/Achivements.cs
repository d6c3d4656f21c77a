/*
 * Shows which achievements are earned: on load, each of nine PlayerPrefs flags that holds 1
 * activates its matching check-mark object.
 */
using UnityEngine;

public class Achivements : MonoBehaviour
{
      /// <summary>
      /// Static counters shared across scenes; nothing in this class reads or changes them.
      /// </summary>
      public static int EnemyDeath;
      public static int Win;
      public static int StoreUsing;
      public static int kill100;
      public static int ChefDeath;
      public static int EarnedRed;
      public static int CheckTurretKac;
      public static int WithOutDamage;
      public static int KilledBoss;

      public GameObject Check1;
      public GameObject Check2;
      public GameObject Check3;
      public GameObject Check4;
      public GameObject Check5;
      public GameObject Check6;
      public GameObject Check7;
      public GameObject Check8;
      public GameObject Check9;
      /// <summary>
      /// No flag in Start activates Check10.
      /// </summary>
      public GameObject Check10;
      private void Start()
      {
           // Logs the first flag's raw value; an unset key reads as 0.
           Debug.Log(PlayerPrefs.GetInt("EkEnemyDeathBool"));

           // Only a value of exactly 1 activates a check; any other value leaves the object as the
           // scene set it and never deactivates it.
           if (PlayerPrefs.GetInt("EkEnemyDeathBool") == 1)
           {
               Check1.SetActive(true);
           }
         
           if (PlayerPrefs.GetInt("EkWinGameBool") == 1)
           {
                Check2.SetActive(true);
            }
           
           if (PlayerPrefs.GetInt("EkStoreUsingBool") == 1)
           {
                Check3.SetActive(true);
            }
          
           // The pairing is not in numeric order: Check4 follows EkEnemyDeathBool3 and Check6
           // follows EkEnemyDeathBool2.
           if (PlayerPrefs.GetInt("EkEnemyDeathBool3") == 1)
           {
                Check4.SetActive(true);
            }
           
           if (PlayerPrefs.GetInt("EkChefDeathBool") == 1)
           {
                Check5.SetActive(true);
            }
           
           if (PlayerPrefs.GetInt("EkEnemyDeathBool2") == 1)
           {
                Check6.SetActive(true);
            }
           
           if (PlayerPrefs.GetInt("EkTotalParamizBool") == 1)
           {
                Check7.SetActive(true);
            }
           
           if (PlayerPrefs.GetInt("ekCheckTurretKacBool") == 1)
           {
                Check8.SetActive(true);
            }
          
           if (PlayerPrefs.GetInt("ekWithOutDamageBool") == 1)
           {
                Check9.SetActive(true);
            }
         
      }
      private void Update()
      {
           


      }
}
