/*
 * Spends Toolkit kits to place defenses two units ahead of the side the hero faces: a random
 * Turrets prefab, a barricade or a monster tower. Update shows the kit count in three labels and
 * advances two timers; a placement needs its timer above the matching cooldown, and each one
 * resets the timer and sets the cooldown to 2. Every placement adds to a stored counter in
 * PlayerPrefs; past 100 an achievement is unlocked once through UnlockAchievGPS, and in the
 * barricade and tower paths that same step adds 10 to two stored coin totals.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System.Collections.Generic;

public class Tamirhane : MonoBehaviour
{
    public GameObject[] Turrets;
    public GameObject MonsterTowers;
    public GameObject _Player;
    Player _playerscript;
    public float TurretCD;
    public float TurretLive;
    public int Toolkit;
    TurretChecker _turretcheck;
    /// <summary>
    /// Raised by each placement; all three require aktifbarikat &lt;= 3 and aktifturret &lt;= 5, so
    /// turrets and towers together can reach 6 and barricades 4.
    /// </summary>
    public float aktifturret;
    public float aktifbarikat;
    public Text toolkitcount;
    public Text toolkitcount2;
    public Text toolkitcount3;
    public GameObject Baricades;
    public float BaricadeCD;
    public float BaricadeLive;
    public AudioClip _sound;
    Vector2 dogruyer;
    // Use this for initialization
    void Start()
    {
        _playerscript = _Player.GetComponent<Player>();
        // With cooldown 0, the first placement is allowed as soon as the timer has grown past 0.
        TurretCD = 0;
        BaricadeCD = 0;
    }

    // Update is called once per frame
    void Update()
    {
        toolkitcount.text = Toolkit.ToString();
        toolkitcount2.text = Toolkit.ToString();
        toolkitcount3.text = Toolkit.ToString();
        BaricadeLive += Time.deltaTime;
        TurretLive += Time.deltaTime;
    }

    public void Kuledik()
    {
        // The kit is spent in KuleDikiliyor after 0.1 s, while the cooldown reset, counter,
        // sound and aktifturret update at once, so a second press in that gap is refused.
        if (TurretCD < TurretLive  && Toolkit > 0 && aktifbarikat <= 3 && aktifturret <= 5)
        {
            TurretCD = 2;
            TurretLive = 0;
            StartCoroutine(KuleDikiliyor());
            Achivements.CheckTurretKac = PlayerPrefs.GetInt("ekCheckTurretKac");
            Achivements.CheckTurretKac += 1;
            PlayerPrefs.SetInt("ekCheckTurretKac", Achivements.CheckTurretKac);
            SoundManager.instance.RandomizeSfx(_sound);
            aktifturret += 1;
            // The Bool key is set before unlocking, so later calls past 100 skip this block; no
            // coins are added in this path.
            if (PlayerPrefs.GetInt("ekCheckTurretKac") > 100 && PlayerPrefs.GetInt("ekCheckTurretKacBool") == 0) {
                 PlayerPrefs.SetInt("ekCheckTurretKacBool", 1);
                    Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("YOUR_ACHIEVEMENT_ID");
            }
        }
    }

    public void BarikatDik()
    {
        if (BaricadeCD < BaricadeLive && Toolkit > 0 && aktifbarikat <= 3 && aktifturret <= 5)
        {
                // Barricades and towers share this timer and cooldown, so either one blocks both
                // for more than 2 s.
                BaricadeCD = 2;
                BaricadeLive = 0;
                aktifbarikat += 1;

            


              // Fliped true places to the right: a hero at (5, 1) gives (7, 3).
              if(_playerscript.Fliped == true)
                {
                    dogruyer = new Vector2(_Player.transform.position.x + 2, _Player.transform.position.y + 2);
                }
                if( _playerscript.Fliped == false)
                {
                    dogruyer = new Vector2(_Player.transform.position.x - 2, _Player.transform.position.y + 2);
                }

                GameObject Clone;

               Clone = Instantiate(Baricades, dogruyer, Quaternion.identity);

                  if (_playerscript.Fliped == true)
                {
                    // The barricade is mirrored only when Fliped is true; the other branch
                    // rebuilds the prefab's own scale.
                    Clone.transform.localScale = new Vector3(-Clone.transform.localScale.x, Clone.transform.localScale.y, Clone.transform.localScale.z);
                }
                if(_playerscript.Fliped == false)
                {
                    Clone.transform.localScale = new Vector3(Clone.transform.localScale.x, Clone.transform.localScale.y, Clone.transform.localScale.z);
                }
                
                Toolkit--;

                // Barricades add to the same counter as turrets.
                Achivements.CheckTurretKac = PlayerPrefs.GetInt("ekCheckTurretKac");
                Achivements.CheckTurretKac += 1;
                PlayerPrefs.SetInt("ekCheckTurretKac", Achivements.CheckTurretKac);
            SoundManager.instance.RandomizeSfx(_sound);
            // Coins sit inside the one-time block, so TotalParamiz and EkTotalParamiz each gain 10
            // only on the call that sets the shared Bool key.
            if (PlayerPrefs.GetInt("ekCheckTurretKac") > 100 && PlayerPrefs.GetInt("ekCheckTurretKacBool") == 0) {
                PlayerPrefs.SetInt("ekCheckTurretKacBool", 1);
                Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("YOUR_ACHIEVEMENT_ID");
                  int para = 10 + PlayerPrefs.GetInt("TotalParamiz");
               PlayerPrefs.SetInt("TotalParamiz", para);
                int Exppara = 10 + PlayerPrefs.GetInt("EkTotalParamiz");
               PlayerPrefs.SetInt("EkTotalParamiz", Exppara);
                    }

               
        }
    }

    public void MonsterTowerDik()
    {
        if (BaricadeCD < BaricadeLive && Toolkit > 0 && aktifbarikat <= 3 && aktifturret <= 5)
        {
                BaricadeCD = 2;
                BaricadeLive = 0;
                // Towers count against aktifturret, yet use the barricade timer and cooldown.
                aktifturret += 1;

              if(_playerscript.Fliped == true)
                {
                    // One unit up instead of two; the mirroring below is the reverse of the
                    // barricade's, flipping when Fliped is false.
                    dogruyer = new Vector2(_Player.transform.position.x + 2, _Player.transform.position.y + 1);
                }
                if( _playerscript.Fliped == false)
                {
                    dogruyer = new Vector2(_Player.transform.position.x - 2, _Player.transform.position.y + 1);
                }

                GameObject Clone;

               Clone = Instantiate(MonsterTowers, dogruyer, Quaternion.identity);
               if (_playerscript.Fliped == true)
                {
                    Clone.transform.localScale = new Vector3(Clone.transform.localScale.x, Clone.transform.localScale.y, Clone.transform.localScale.z);
                }
                if(_playerscript.Fliped == false)
                {
                   Clone.transform.localScale = new Vector3(-Clone.transform.localScale.x, Clone.transform.localScale.y, Clone.transform.localScale.z);
                }

                Toolkit--;
                Achivements.CheckTurretKac = PlayerPrefs.GetInt("ekCheckTurretKac");
                Achivements.CheckTurretKac += 1;
                PlayerPrefs.SetInt("ekCheckTurretKac", Achivements.CheckTurretKac);
            SoundManager.instance.RandomizeSfx(_sound);
            if (PlayerPrefs.GetInt("ekCheckTurretKac") > 100 && PlayerPrefs.GetInt("ekCheckTurretKacBool") == 0) {
                PlayerPrefs.SetInt("ekCheckTurretKacBool", 1);
                Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("YOUR_ACHIEVEMENT_ID");
                  int para = 10 + PlayerPrefs.GetInt("TotalParamiz");
               PlayerPrefs.SetInt("TotalParamiz", para);
                int Exppara = 10 + PlayerPrefs.GetInt("EkTotalParamiz");
               PlayerPrefs.SetInt("EkTotalParamiz", Exppara);
                    }
        }
    }


    /// <summary>
    /// Position comes from where the hero stands after the delay, not from where it stood when
    /// Kuledik was called.
    /// </summary>
    IEnumerator KuleDikiliyor()
    {
        yield return new WaitForSeconds(.1f);
        
        if(_playerscript.Fliped == true)
         {
             dogruyer = new Vector2(_Player.transform.position.x + 2, _Player.transform.position.y + 2);
         }
         if( _playerscript.Fliped == false)
         {
         dogruyer = new Vector2(_Player.transform.position.x - 2, _Player.transform.position.y + 2);
         }
         // Random.Range with int bounds excludes the upper one, so every element of Turrets is
         // equally likely.
         Instantiate(Turrets[Random.Range(0, Turrets.Length)], dogruyer, Quaternion.Euler(new Vector3(0, 0, 0)));
        Toolkit--;

       
        
    }
    void OnTriggerEnter2D(Collider2D other)
    {

    }

    void OnTriggerStay2D(Collider2D other)
    {

    }


    void OnTriggerExit2D(Collider2D other)
    {
    }
}
