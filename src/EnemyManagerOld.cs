/*
 * Runs a ten-wave enemy loop from Update. Start launches WaveGonder right away, which enables
 * spawning after a 2 s pause and a 5 s banner. Each frame picks a side, ticks the spawn timers and
 * spawns from the pack for the current wave range at a fixed interval until that tier's count is
 * reached. When EnemyChecker then finds no enemy, WaveNumber advances and WaveGonder runs again.
 * Flyers join from wave 7, and passing wave 10 adds to the stored win count in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class EnemyManagerOld : MonoBehaviour
{

    /// <summary>
    /// Prefab pools per wave tier (waves 1–3, 4–6, 7–9 and 10), each followed by the spawn count
    /// that stops that tier.
    /// </summary>
    public GameObject[] EnemyObjPack1;
    public float Seviye1DusmanSayisi;
    public GameObject[] EnemyObjPack2;
    public float Seviye2DusmanSayisi;
    public GameObject[] EnemyObjPack3;
    public float Seviye3DusmanSayisi;
    public GameObject[] EnemyObjPack4;
    public float Seviye4DusmanSayisi;

    public GameObject[] EnemyObjFly;

    bool CreateEnemy = false;
    public float PrefabSayac;
    public float UcanPrefabSayac;
    public Transform startPointRight;
    public Transform startPointLeft;
    public Transform startPointRightFly;
    public Transform startPointLeftFly;

    public int StartPointBelirle;
    public float EnemySpawnTime;
    /// <summary>
    /// Spawns made this wave, flyers included.
    /// </summary>
    public float TotalEnemy;
    public int WaveNumber = 0;
    public bool WaveReady;
    public float WaveKacSaniye;

    /// <summary>
    /// Nearest Enemy-tagged object from the last scan; the wave-end check needs it to be null.
    /// </summary>
    public GameObject EnemyVarmi;
    public GameManager _manager;

    public bool WaveBekleniyor = false;

    public GameObject WaveSayiGosterAc;
    public AudioClip _BackgroundMusicis;
    /// <summary>
    /// Set on the first frame past wave 10, so the win is stored once.
    /// </summary>
    bool kazanmaSayildi;


    /// <summary>
    /// Example: because WaveGonder starts here, the wave 1 banner appears at 2 s and spawning
    /// begins at 7 s.
    /// </summary>
    void Start()
    {
        StartCoroutine(WaveGonder());

        WaveReady = false;
        WaveNumber = 1;
        CreateEnemy = false;
        WaveSayiGosterAc.SetActive(false);
        SoundManager.instance.BackgroundMusic(_BackgroundMusicis);
    }

    // Update is called once per frame
    void Update()
    {
        // During game over nothing spawns, and the spawn count is held at 0.
        if (Singleton<GameManager>.Instance.GameOver)
        {
            TotalEnemy = 0;
            return;
        } else if (!Singleton<GameManager>.Instance.GameOver)
        {
            
            // 0 picks the right spawn points and 1 the left; the int overload of Random.Range
            // never returns 2.
            StartPointBelirle = Random.Range(0, 2);
            PrefabSayac += Time.deltaTime;
            UcanPrefabSayac += Time.deltaTime;

            // Updates EnemyVarmi, which the wave-end check below reads.
            EnemyChecker();

            //Wave1  

            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye1DusmanSayisi && WaveReady == true && (WaveNumber >= 1 && WaveNumber <= 3))
            {
                
                // Waves 1–3 spawn pack 1 every 0.6 s; the first gap uses EnemySpawnTime's
                // inspector value. Spawning stops when the count equals Seviye1DusmanSayisi, and
                // the < test in the condition keeps it stopped.
                cloneEnemyPack1();
                EnemySpawnTime = 0.6f;
                PrefabSayac = 0;
                if (TotalEnemy == Seviye1DusmanSayisi)
                {
                    WaveReady = false;
                }
            }


            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye2DusmanSayisi && WaveReady == true && (WaveNumber >= 4 && WaveNumber <= 6))
            {
                // Waves 4–6 spawn pack 2 every 0.4 s.
                cloneEnemyPack2();
                PrefabSayac = 0;
                EnemySpawnTime = 0.4f;
                if (TotalEnemy == Seviye2DusmanSayisi)
                {
                    WaveReady = false;
                }
            }
            

            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye3DusmanSayisi && WaveReady == true && (WaveNumber >= 7 && WaveNumber <= 9))
            {
                // Waves 7–9 spawn pack 3 every 0.2 s, plus a flyer when its 1.5 s timer allows;
                // flyers also add to TotalEnemy, so the count can pass the limit by one.
                cloneEnemyPack3();
                cloneEnemyFlyers();
                PrefabSayac = 0;
                EnemySpawnTime = 0.2f;
                if (TotalEnemy >= Seviye3DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            if (PrefabSayac > EnemySpawnTime && CreateEnemy == true && TotalEnemy < Seviye4DusmanSayisi && WaveReady == true && WaveNumber == 10)
            {
                // Wave 10 uses pack 4 with the same timing as waves 7–9.
                cloneEnemyPack4();
                cloneEnemyFlyers();
                PrefabSayac = 0;
                EnemySpawnTime = 0.2f;
                if (TotalEnemy >= Seviye4DusmanSayisi)
                {
                    WaveReady = false;
                }
            }

            if (WaveNumber == 1)
            {
                WaveKacSaniye = 5;

            }

            if (WaveNumber >= 2)
            {
                WaveKacSaniye = 10;
            }

            // Wave end needs spawning stopped, at least Seviye1DusmanSayisi spawns, and no tracked
            // enemy. Zeroing TotalEnemy keeps this from firing again until the next wave has
            // spawned enough.
            if (TotalEnemy >= Seviye1DusmanSayisi && EnemyVarmi == null && !Singleton<GameManager>.Instance.GameOver && !WaveReady)
            {

                StartCoroutine(WaveReadyAfter());
                StartCoroutine(WaveGonder());
                WaveReady = false;
                WaveNumber += 1;
                TotalEnemy = 0;
                
                CreateEnemy = false;
                
            }

            if (Singleton<GameManager>.Instance.GameOver)
            {
                WaveSayiGosterAc.SetActive(false);
            }

            if (WaveNumber > 10 && !kazanmaSayildi)
            {
                // Adds one to the stored win count; GetInt returns 0 when the key is missing.
                kazanmaSayildi = true;
                Achivements.Win = PlayerPrefs.GetInt("EkWinGame");
                Achivements.Win += 1;
                PlayerPrefs.SetInt("EkWinGame", Achivements.Win);
            }
        }
    }

    

    
    /// <summary>
    /// After 2 s, if the game is not over, shows the banner for 5 s (not for wave 11) and then
    /// enables spawning. WaveBekleniyor is true for that span, and stays true if GameOver stopped
    /// the coroutine.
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
    /// Restarts the current wave by clearing the count and rerunning WaveGonder; spawning resumes
    /// only if GameOver is false when its 2 s wait ends.
    /// </summary>
    public void OverdanSonra()
    {
        StartCoroutine(WaveReadyAfter());
        StartCoroutine(WaveGonder());
        WaveReady = false;
        WaveNumber = WaveNumber;
        TotalEnemy = 0;
    }

    private void AddWaveNumber()
    {
        WaveNumber = WaveNumber + 1;
    }

    /// <summary>
    /// Stores the nearest Enemy-tagged object in EnemyVarmi, comparing squared distances. With no
    /// enemies the field keeps its last value, and a destroyed object compares equal to null under
    /// UnityEngine.Object equality, so the wave-end check sees null once the tracked enemy is gone.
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
    /// Spawns a uniformly random pack-1 prefab at the rolled side and counts it; packs 2–4 below
    /// follow the same pattern.
    /// </summary>
    void cloneEnemyPack1()
    {
        
        if (StartPointBelirle == 0)
        {
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        } 

        if (StartPointBelirle == 1)
        {
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }

        TotalEnemy += 1;
    }

    void cloneEnemyPack2()
    {
        if (StartPointBelirle == 0)
        {
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }

        if (StartPointBelirle == 1)
        {
            Instantiate(EnemyObjPack2[Random.Range(0, EnemyObjPack2.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }
        TotalEnemy += 1;
    }

    void cloneEnemyPack3()
    {
        if (StartPointBelirle == 0)
        {
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }
        if (StartPointBelirle == 1)
        {
            Instantiate(EnemyObjPack3[Random.Range(0, EnemyObjPack3.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }

        TotalEnemy += 1;
    }

    void cloneEnemyPack4()
    {
        if (StartPointBelirle == 0)
        {
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length)], startPointRight.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }
        if (StartPointBelirle == 1)
        {
            Instantiate(EnemyObjPack4[Random.Range(0, EnemyObjPack4.Length)], startPointLeft.transform.position, Quaternion.Euler(new Vector3(0, 0)));
        }

        TotalEnemy += 1;
    }

    /// <summary>
    /// Spawns a flyer only when more than 1.5 s have passed since the last one, then resets that
    /// timer and counts the flyer toward TotalEnemy.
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
