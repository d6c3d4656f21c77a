/*
 * Drives a level's wave loop from Update. It ticks the spawn timers and, about six seconds into
 * wave 1, starts the WaveGonder banner coroutine. It then spawns ground enemies from a random left
 * or right point, choosing the prefab pack and interval by WaveNumber and scaling the interval by
 * EnemySpawnTimer. WaveGonder is the only code that turns spawning on. Update turns it off once a
 * wave's spawn count is reached, and when no Enemy-tagged object is left it advances WaveNumber
 * and starts WaveGonder again. Wave five can be held by GameManager's reklamzamani flag, and once
 * WaveNumber passes 10 the stored win count, achievements and coin totals in PlayerPrefs are
 * updated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemyManager : MonoBehaviour
{
    /// <summary>
    /// Prefab pools for the four tiers: pack 1 for waves 1–3, pack 2 for waves 4–6, pack 3 for
    /// waves 7–9 and pack 4 for wave 10. The float after each pack is the number of spawns after
    /// which that tier stops spawning.
    /// </summary>
    public GameObject[] EnemyObjPack1;
    public float Seviye1DusmanSayisi;
    public GameObject[] EnemyObjPack2;
    public float Seviye2DusmanSayisi;
    public GameObject[] EnemyObjPack3;
    public float Seviye3DusmanSayisi;
    public GameObject[] EnemyObjPack4;
    public float Seviye4DusmanSayisi;

    /// <summary>
    /// Flying prefabs, added alongside packs 3 and 4 in waves 7 to 10, at most once every 1.5
    /// seconds.
    /// </summary>
    public GameObject[] EnemyObjFly;

    /// <summary>
    /// Set only by WaveGonder and cleared at each wave change; every spawn branch requires it to be
    /// true.
    /// </summary>
    bool CreateEnemy = false;
    /// <summary>
    /// Seconds since the last ground spawn, reset to 0 on each spawn; UcanPrefabSayac does the same
    /// for flyers.
    /// </summary>
    public float PrefabSayac;
    public float UcanPrefabSayac;
    public Transform startPointRight;
    public Transform startPointLeft;
    public Transform startPointRightFly;
    public Transform startPointLeftFly;

    /// <summary>
    /// Rolled every frame to 0 or 1, because Random.Range with ints excludes its max: 0 spawns at
    /// the right points, 1 at the left.
    /// </summary>
    public int StartPointBelirle;
    /// <summary>
    /// Multiplier on the spawn interval; Start replaces 0 with 1 so the interval never collapses to
    /// zero.
    /// </summary>
    public float EnemySpawnTimer;
    /// <summary>
    /// Current gap between ground spawns, rewritten after each spawn. The first spawn uses its
    /// inspector value.
    /// </summary>
    public float EnemySpawnTime;
    /// <summary>
    /// Spawns made in the current wave, flyers included. It is a float so it compares directly with
    /// the tier counts.
    /// </summary>
    public float TotalEnemy;
    public int WaveNumber = 0;
    /// <summary>
    /// True while the current wave may still spawn; WaveGonder sets it, and the spawn branches
    /// clear it once the tier count is reached.
    /// </summary>
    public bool WaveReady;
    /// <summary>
    /// Seconds spent in wave 1, used to delay the first banner and the first spawn.
    /// </summary>
    public float WaveKacSaniye;

    /// <summary>
    /// Nearest Enemy-tagged object from the last EnemyChecker call; the wave-end check needs it to
    /// be null.
    /// </summary>
    public GameObject EnemyVarmi;
    public GameManager _manager;

    /// <summary>
    /// True from the start of WaveGonder until the banner closes.
    /// </summary>
    public bool WaveBekleniyor = false;

    public GameObject WaveSayiGosterAc;
    public AudioClip _BackgroundMusicis;
    /// <summary>
    /// Keeps the first wave's WaveGonder from being started more than once.
    /// </summary>
    bool ilkwave;

    public GameObject _Loading;

    /// <summary>
    /// Counts spawned instances named Enemy6(Clone) or Enemy1(Clone) in the current wave; cleared
    /// on each wave change.
    /// </summary>
    int BossGibiSayim = 0;
    /// <summary>
    /// Set on the first frame past wave 10, so the win is stored once.
    /// </summary>
    bool kazanmaSayildi;

    
    void Start()
    {
        // Starts in wave 1 with spawning off; spawning waits for WaveGonder, which Update starts
        // once wave 1 has run for six seconds.
        WaveReady = false;
        WaveNumber = 1;
        CreateEnemy = false;
        WaveSayiGosterAc.SetActive(false);
        SoundManager.instance.BackgroundMusic(_BackgroundMusicis);
        if(EnemySpawnTimer == 0)
        {
            EnemySpawnTimer = 1f;
        }
       
    }

    // Update is called once per frame
    void Update()
    {
        // While GameOver is set nothing spawns or advances, and the spawn count is held at 0 every
        // frame.
        if (Singleton<GameManager>.Instance.GameOver)
        {
            TotalEnemy = 0;
            return;
        } else if (!Singleton<GameManager>.Instance.GameOver)
        {
            
            StartPointBelirle = Random.Range(0, 2);
            PrefabSayac += Time.deltaTime;
            UcanPrefabSayac += Time.deltaTime;

           

            // Only wave 1 accumulates this time and it is never reset, so later waves ignore it.
            if (WaveNumber == 1) 
            {
              
                WaveKacSaniye += Time.deltaTime;
            }

            // Refreshes EnemyVarmi before the wave-end check below reads it.
            EnemyChecker();

            // Example: the coroutine starts just after 6 s, waits 2 s and shows the banner for 5
            // s, so spawning is enabled around 13 s and the 10 s test below is already met.
            if (WaveNumber == 1 && WaveKacSaniye > 6 && !ilkwave)
            {
                StartCoroutine(WaveGonder());
                ilkwave = true;
            }
 

            //Wave1  

            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && WaveReady == true && WaveNumber == 1 && WaveKacSaniye > 10)
            {

                // Wave 1's condition has no count test; spawning stops by clearing WaveReady once
                // the count reaches Seviye1DusmanSayisi. Example: EnemySpawnTimer 1 gives a 0.6 s
                // gap, and 2 gives 1.2 s.
                cloneEnemyPack1();
                EnemySpawnTime = 0.6f * EnemySpawnTimer;
                PrefabSayac = 0;
                if (TotalEnemy >= Seviye1DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            // Waves 2 and 3 use wave 1's pack and interval, and also refuse to spawn once the
            // count is reached.
            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye1DusmanSayisi && WaveReady == true && (WaveNumber == 2 || WaveNumber == 3))
            {

                cloneEnemyPack1();
                EnemySpawnTime = 0.6f * EnemySpawnTimer;
                PrefabSayac = 0;
                if (TotalEnemy >= Seviye1DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            
            // At wave 5, unless GameManager reports the ad already shown or the stored purchase
            // flag is 1, reklamzamani is raised, which blocks the wave 4–6 branch below. GetInt
            // returns 0 for a missing key, so the hold applies until the flag is stored.
            if(WaveNumber == 5 && !Singleton<GameManager>.Instance.reklamgosterildi && PlayerPrefs.GetInt("ReklamUcretleriAlinmistir") == 0)
            {
              
                
                    Singleton<GameManager>.Instance.reklamzamani = true;

            } if (PlayerPrefs.GetInt("ReklamUcretleriAlinmistir") == 1)
            {
                // A stored purchase flag of 1 clears the hold every frame, whatever set it.
                Singleton<GameManager>.Instance.reklamzamani = false;
            }

            // Waves 4–6 spawn pack 2 every 0.4 × EnemySpawnTimer seconds, paused while
            // reklamzamani is true.
            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye2DusmanSayisi && WaveReady == true && (WaveNumber >= 4 && WaveNumber <= 6) && Singleton<GameManager>.Instance.reklamzamani == false)
            {
                
                cloneEnemyPack2();
                PrefabSayac = 0;
                EnemySpawnTime = 0.4f * EnemySpawnTimer;
                if (TotalEnemy >= Seviye2DusmanSayisi)
                {
                    WaveReady = false;
                }
            }
            
            // Waves 7–9 add flyers. cloneEnemyFlyers runs on every ground spawn but only spawns
            // when its own 1.5 s timer has passed, so the 0.3 × EnemySpawnTimer gap applies to
            // ground units only.
            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye3DusmanSayisi && WaveReady == true && (WaveNumber >= 7 && WaveNumber <= 9))
            {
                cloneEnemyPack3();
                cloneEnemyFlyers();
                PrefabSayac = 0;
                EnemySpawnTime = 0.3f * EnemySpawnTimer;
                if (TotalEnemy >= Seviye3DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            // Wave 10 follows waves 7–9, using pack 4 and its own count.
            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye4DusmanSayisi && WaveReady == true && WaveNumber == 10)
            {
                cloneEnemyPack4();
                cloneEnemyFlyers();
                PrefabSayac = 0;
                EnemySpawnTime = 0.3f * EnemySpawnTimer;
                if (TotalEnemy >= Seviye4DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            // Wave end needs three things: spawning stopped, at least Seviye1DusmanSayisi spawns
            // this wave, and no tracked enemy. Zeroing TotalEnemy keeps this from firing again
            // next frame, and CreateEnemy stays off until the new WaveGonder finishes.
            if (TotalEnemy >= Seviye1DusmanSayisi && EnemyVarmi == null && !Singleton<GameManager>.Instance.GameOver && !WaveReady)
            {

                StartCoroutine(WaveReadyAfter());
                StartCoroutine(WaveGonder());
                WaveReady = false;
                WaveNumber += 1;
                TotalEnemy = 0;
                BossGibiSayim = 0;
                CreateEnemy = false;
                
            }

            if (Singleton<GameManager>.Instance.GameOver)
            {
                WaveSayiGosterAc.SetActive(false);
            }

            //Son wave ten sonra kazanır
            if (WaveNumber > 10 && !kazanmaSayildi)
            {
                // Reached once wave 10 has ended. The stored win count is loaded into
                // Achivements.Win, increased by one and saved back.
                kazanmaSayildi = true;
                Achivements.Win = PlayerPrefs.GetInt("EkWinGame");
                Achivements.Win += 1;
                PlayerPrefs.SetInt("EkWinGame", Achivements.Win);

                // The first stored win unlocks the win achievement once, guarded by EkWinGameBool,
                // and adds 10 coins to both TotalParamiz and EkTotalParamiz.
                if(PlayerPrefs.GetInt("EkWinGame") > 0 && PlayerPrefs.GetInt("EkWinGameBool") == 0)
                {
                    PlayerPrefs.SetInt("EkWinGameBool", 1);
                    Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_WIN_GAME"); //win game (1 times)
                    int toplamkasa = 10 + PlayerPrefs.GetInt("TotalParamiz");
                    PlayerPrefs.SetInt("TotalParamiz", toplamkasa);
                    int toplamkasa2 = 10 + PlayerPrefs.GetInt("EkTotalParamiz");
                    PlayerPrefs.SetInt("EkTotalParamiz", toplamkasa2);
                }

                // Example: EkTotalParamiz at 495 before the first win becomes 505 above, so this
                // unlocks the coin achievement in the same pass and adds 25 more to both totals,
                // giving 530.
                if (PlayerPrefs.GetInt("EkTotalParamiz") > 500 && PlayerPrefs.GetInt("EkTotalParamizBool") == 0)
                {
                    PlayerPrefs.SetInt("EkTotalParamizBool", 1);
                    Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_COIN_500"); //coin up 500
                    int toplamkasa = 25 + PlayerPrefs.GetInt("TotalParamiz");
                    PlayerPrefs.SetInt("TotalParamiz", toplamkasa);
                    int toplamkasa2 = 25 + PlayerPrefs.GetInt("EkTotalParamiz");
                    PlayerPrefs.SetInt("EkTotalParamiz", toplamkasa2);
                }
            }
        }
    }

    /// <summary>
    /// Opens the next wave. After 2 s, and only if the game is not over, it shows the banner for 5
    /// s (not when WaveNumber is 11, past the last wave), then enables spawning. If GameOver is set
    /// at the 2 s mark, WaveBekleniyor stays true and spawning stays off until something restarts
    /// it, such as OverdanSonra.
    /// </summary>
    IEnumerator WaveGonder()
    {
        
        WaveBekleniyor = true;
        yield return new WaitForSeconds(2);
        if (!Singleton<GameManager>.Instance.GameOver)
        {
            if(WaveNumber != 11)
            {
                WaveSayiGosterAc.SetActive(true);
            }
            yield return new WaitForSeconds(5);
            WaveSayiGosterAc.SetActive(false);
            WaveReady = true;
            WaveBekleniyor = false;
            CreateEnemy = true;
        }
       
    }

    IEnumerator WaveReadyAfter()
    {

        yield return new WaitForSeconds(1);
    }

    /// <summary>
    /// Restarts the current wave without advancing it: clears the spawn count and the Enemy6/Enemy1
    /// counter, then reruns WaveGonder. Spawning resumes only if GameOver is false when that
    /// coroutine's 2 s wait ends.
    /// </summary>
    public void OverdanSonra()
    {
        StartCoroutine(WaveReadyAfter());
        StartCoroutine(WaveGonder());
        WaveReady = false;
        WaveNumber = WaveNumber;
        TotalEnemy = 0;
        BossGibiSayim = 0;
    }

    private void AddWaveNumber()
    {
        WaveNumber = WaveNumber + 1;
    }

    /// <summary>
    /// Scans every Enemy-tagged object and stores the one nearest this manager in EnemyVarmi,
    /// comparing squared distances, which keeps the same order without square roots. With no
    /// enemies, EnemyVarmi keeps its old reference; once that object is destroyed it compares equal
    /// to null under UnityEngine.Object equality, which lets the wave-end check in Update fire.
    /// </summary>
    public GameObject EnemyChecker()
    {


        GameObject[] gos;

        gos = GameObject.FindGameObjectsWithTag("Enemy");

        GameObject closest = null;

        float distance = Mathf.Infinity;

        Vector3 position = transform.position;
        foreach (GameObject go in gos)
        {
            Vector3 diff = go.transform.position - position;
            float curDistance = diff.sqrMagnitude;

            if (curDistance < distance)
            {
                EnemyVarmi = go;
                closest = go;

                distance = curDistance;

            }

        }


        return closest;
    }



    /// <summary>
    /// Spawns one pack-1 enemy at the rolled side and counts it. Random.Range with ints excludes
    /// its max, so with 4 prefabs the full pick is index 0–3 and the Length - 1 pick is 0–2,
    /// leaving out the last prefab. Instantiate names copies with a (Clone) suffix, so Enemy6 and
    /// Enemy1 instances raise BossGibiSayim; once it passes 5 only the shortened pick is used.
    /// </summary>
    void cloneEnemyPack1()
    {

        if (StartPointBelirle == 0)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));
               
                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length - 1)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                
            }
        }

        if (StartPointBelirle == 1)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                
                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }

            else
            {
                GameObject go =
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length - 1)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                
            }
        }

        // Counts spawns, not live enemies; the wave-end check uses EnemyChecker for what is still
        // alive.
        TotalEnemy += 1;
    }

    /// <summary>
    /// Same selection rules as cloneEnemyPack1, applied to pack 2.
    /// </summary>
    void cloneEnemyPack2()
    {
        if (StartPointBelirle == 0)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length - 1)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }

        if (StartPointBelirle == 1)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length - 1)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }
        TotalEnemy += 1;
    }

    /// <summary>
    /// Same selection rules as cloneEnemyPack1, applied to pack 3.
    /// </summary>
    void cloneEnemyPack3()
    {
        if (StartPointBelirle == 0)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length - 1)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }
        if (StartPointBelirle == 1)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length - 1)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }

        TotalEnemy += 1;
    }

    /// <summary>
    /// Same selection rules as cloneEnemyPack1, applied to pack 4.
    /// </summary>
    void cloneEnemyPack4()
    {
        if (StartPointBelirle == 0)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }
            else
            {
                GameObject go =
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length - 1)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }
        if (StartPointBelirle == 1)
        {
            if (BossGibiSayim <= 5)
            {
                GameObject go =
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

                if (go.name == "Enemy6(Clone)" || go.name == "Enemy1(Clone)")
                {
                    BossGibiSayim += 1;
                }
            }

            else
            {
                GameObject go =
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length - 1)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));

            }
        }

        TotalEnemy += 1;
    }

    /// <summary>
    /// Spawns a flyer at the rolled side's flying point only if more than 1.5 s have passed since
    /// the last flyer. It then resets that timer and adds to TotalEnemy, so flyers count toward the
    /// wave's spawn limit.
    /// </summary>
    void cloneEnemyFlyers()
    {
        if (UcanPrefabSayac > 1.5f)
        {
            if(StartPointBelirle == 0)
            {
                Instantiate(EnemyObjFly[Random.Range(0, EnemyObjFly.Length)], startPointRightFly.transform.position, Quaternion.Euler(new Vector3(0, 0)));
            }
            if(StartPointBelirle == 1)
            {
                Instantiate(EnemyObjFly[Random.Range(0, EnemyObjFly.Length)], startPointLeftFly.transform.position, Quaternion.Euler(new Vector3(0, 0)));
            }
            UcanPrefabSayac = 0;
            TotalEnemy += 1;
        }
      

    }
}
