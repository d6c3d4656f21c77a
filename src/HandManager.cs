/*
 * Runs the wave loop of enemy spawning. Start and each wave end launch WaveGonder, a seven-second
 * countdown that shows the wave banner and then sets WaveReady and CreateEnemy. Update then spawns
 * one enemy each time PrefabSayac passes EnemySpawnTime, with the interval and cap chosen by
 * WaveNumber. cloneEnemyPack1 places a random prefab at that frame's start point and counts it in
 * TotalEnemy. EnemyChecker records the nearest enemy in EnemyVarmi, and once the cap is met and no
 * enemy remains, Update advances WaveNumber and starts the next countdown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HandManager : MonoBehaviour
{
      public GameObject[] EnemyObjPack1;
      /// <summary>
      /// Per-tier spawn caps: waves 1 to 3 use Seviye1DusmanSayisi, 4 to 6 Seviye2DusmanSayisi, 7
      /// to 9 Seviye3DusmanSayisi and wave 10 Seviye4DusmanSayisi.
      /// </summary>
      public float Seviye1DusmanSayisi, Seviye2DusmanSayisi, Seviye3DusmanSayisi, Seviye4DusmanSayisi;
      bool CreateEnemy;
      public float PrefabSayac;
      public Transform startPoint1;
      public Transform startPoint2;
      public Transform startPoint3;
      public Transform startPoint4;
      public Transform startPoint5;
      public Transform startPoint6;
      public Transform startPoint7;
      public Transform startPoint8;
      public Transform startPoint9;
      public Transform startPoint10;
      public Transform startPoint11;
      public Transform startPoint12;
      /// <summary>
      /// Start point for this frame, redrawn every Update in the range 1 to 12 and read by
      /// cloneEnemyPack1.
      /// </summary>
      public int StartPointBelirle;
      public float EnemySpawnTime;
      public float TotalEnemy;
      public int WaveNumber;
      public bool WaveReady;
      /// <summary>
      /// Seconds elapsed while WaveNumber is 1; it gates the extra countdown at 6 s and first-wave
      /// spawning at 10 s.
      /// </summary>
      public float WaveKacSaniye;
      public GameObject EnemyVarmi;
      public bool WaveBekleniyor;
      public GameObject WaveSayiGosterAc;
      public float EnemySpawnTimer;
      bool ilkwave;
      private void Start()
      {
           StartCoroutine(WaveGonder());
           WaveReady = false;
           WaveNumber = 1;
           CreateEnemy = false;
           WaveSayiGosterAc.SetActive(false);
           if (EnemySpawnTimer == 0)
           {
                EnemySpawnTimer = 1;
           }
           
      }
      void Update()
      {
           // While GameOver is set, the spawn count is held at 0 and the rest of Update is
           // skipped.
           if (Singleton<GameManager>.Instance.GameOver)
           {
                TotalEnemy = 0;
           }
           if (!Singleton<GameManager>.Instance.GameOver)
           {
                // A stored 1 under ReklamUcretleriAlinmistir forces reklamzamani off every frame.
                if (PlayerPrefs.GetInt("ReklamUcretleriAlinmistir") == 1)
                {
                     Singleton<GameManager>.Instance.reklamzamani = false;
                }
                // Random.Range with int arguments excludes the upper bound, so this yields 1 to
                // 12, one value per start point.
                StartPointBelirle = Random.Range(1, 13);
                PrefabSayac += Time.deltaTime;
                if (WaveNumber == 1)
                {
                     WaveKacSaniye += Time.deltaTime;
                }
                EnemyChecker();
                if (WaveNumber == 1 && WaveKacSaniye > 6 && !ilkwave)
                {
                     StartCoroutine(WaveGonder());
                     ilkwave = true;
                }
                // The first wave checks the cap only after spawning. For example, with
                // Seviye1DusmanSayisi 5 the fifth spawn makes TotalEnemy 5 and clears WaveReady.
                if (PrefabSayac > EnemySpawnTime && CreateEnemy && WaveReady && WaveNumber == 1 && WaveKacSaniye > 10)
                {
                     cloneEnemyPack1();
                     // With EnemySpawnTimer 1 this gives 0.6 s between spawns; later tiers shorten
                     // it to 0.4, 0.33 and 0.22 s.
                     EnemySpawnTime = 0.6f * EnemySpawnTimer;
                     PrefabSayac = 0;
                     if (TotalEnemy >= Seviye1DusmanSayisi)
                     {
                           WaveReady = false;
                     }
                }
                // Waves 2 and 3 check the cap before spawning, and they stop the wave when the
                // count reaches it exactly.
                if (PrefabSayac > EnemySpawnTime && CreateEnemy && TotalEnemy < Seviye1DusmanSayisi && WaveReady && WaveNumber >= 2 && WaveNumber <= 3)

                {
                     cloneEnemyPack1();
                     EnemySpawnTime = 0.6f * EnemySpawnTimer;
                     PrefabSayac = 0;
                     if (TotalEnemy == Seviye1DusmanSayisi)
                     {
                           WaveReady = false;
                     }
                }
                // At wave 5, reklamzamani is raised unless reklamgosterildi is already set or the
                // purchase flag is stored.
                if (WaveNumber == 5 && !Singleton<GameManager>.Instance.reklamgosterildi && PlayerPrefs.GetInt("ReklamUcretleriAlinmistir") == 0)
                {
                     Singleton<GameManager>.Instance.reklamzamani = true;
                }
                if (PrefabSayac > EnemySpawnTime && CreateEnemy && TotalEnemy < Seviye2DusmanSayisi && WaveReady && WaveNumber >= 4 && WaveNumber <= 6)

                {
                     cloneEnemyPack1();
                     PrefabSayac = 0;
                     EnemySpawnTime = 0.4f * EnemySpawnTimer;
                     if (TotalEnemy == Seviye2DusmanSayisi)
                     {
                           WaveReady = false;
                     }
                }
                if (PrefabSayac > EnemySpawnTime && CreateEnemy && TotalEnemy < Seviye3DusmanSayisi && WaveReady && WaveNumber >= 7 && WaveNumber <= 9)

                {
                     cloneEnemyPack1();
                     PrefabSayac = 0;
                     EnemySpawnTime = 0.33f * EnemySpawnTimer;
                     if (TotalEnemy == Seviye3DusmanSayisi)
                     {
                           WaveReady = false;
                     }
                }
                // Past wave 9, only wave 10 has a spawn branch; higher WaveNumber values spawn
                // nothing here.
                if (PrefabSayac > EnemySpawnTime && CreateEnemy && TotalEnemy < Seviye4DusmanSayisi && WaveReady && WaveNumber == 10)

                {
                     cloneEnemyPack1();
                     PrefabSayac = 0;
                     EnemySpawnTime = 0.22f * EnemySpawnTimer;
                     if (TotalEnemy == Seviye4DusmanSayisi)
                     {
                           WaveReady = false;
                     }
                }
                EnemyChecker();
                // Destroyed Unity objects compare equal to null, and EnemyChecker only overwrites
                // EnemyVarmi when an enemy exists. So this is true once the wave's spawning has
                // stopped at its tier's cap and no tagged enemy is left.
                if (TotalEnemy >= Seviye1DusmanSayisi && EnemyVarmi == null && !Singleton<GameManager>.Instance.GameOver && !WaveReady)
                {
                     // The false values set below apply now, and the new WaveGonder sets WaveReady
                     // and CreateEnemy back to true about 7 s later.
                     StartCoroutine(WaveReadyAfter());
                     StartCoroutine(WaveGonder());
                     WaveReady = false;
                     WaveNumber += 1;
                     TotalEnemy = 0;
                     CreateEnemy = false;
                }
           }
           
      }
      /// <summary>
      /// Countdown between waves: 2 s idle, then the wave banner for 5 s (skipped for wave 11),
      /// then spawning is enabled.
      /// </summary>
      IEnumerator WaveGonder()
      {
           WaveBekleniyor = true;
           yield return new WaitForSeconds(2f);
           if (WaveNumber != 11)
           {
                WaveSayiGosterAc.SetActive(true);
           }
           yield return new WaitForSeconds(5f);
           WaveSayiGosterAc.SetActive(false);
           WaveReady = true;
           WaveBekleniyor = false;
           CreateEnemy = true;
      }
      IEnumerator WaveReadyAfter()
      {
           yield return new WaitForSeconds(1);
      }
      /// <summary>
      /// Restarts the countdown for the current wave and clears its spawn count without changing
      /// WaveNumber; WaveGonder sets CreateEnemy true again at its end.
      /// </summary>
      public void OverdanSonra()
      {
           StartCoroutine(WaveReadyAfter());
           StartCoroutine(WaveGonder());
           WaveReady = false;
           WaveNumber = WaveNumber;
           TotalEnemy = 0;
      }
      void AddWaveNumber()
      {
           WaveNumber += 1;
      }
     /// <summary>
     /// Keeps the nearest object tagged Enemy in EnemyVarmi. It compares squared distances, which
     /// rank the same as real distances without a square root. Update reads the field, not the
     /// return value, and with no tagged objects the field keeps its old reference.
     /// </summary>
     public GameObject EnemyChecker()
      {
           GameObject[] gos = GameObject.FindGameObjectsWithTag("Enemy");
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
      /// Spawns one random prefab from EnemyObjPack1, with no rotation, at the start point matching
      /// StartPointBelirle. EnemyObjPack1 must hold at least one prefab, because Random.Range(0, 0)
      /// returns index 0. Each call adds one to TotalEnemy.
      /// </summary>
      void cloneEnemyPack1()
      {
           if (StartPointBelirle == 1)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint1.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 2)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint2.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 3)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint3.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 4)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint4.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 5)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint5.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 6)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint6.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 7)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint7.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 8)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint8.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 9)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint9.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 10)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint10.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 11)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint11.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           if (StartPointBelirle == 12)
            Instantiate(EnemyObjPack1[Random.Range(0, EnemyObjPack1.Length)], startPoint12.transform.position, Quaternion.Euler(new Vector3(0f, 0f, 0f)));
           TotalEnemy +=1;
      }
}
