/*
 * Tallies the end-of-level score shown on the winner canvas, turns part of it into saved currency,
 * and animates each count. Once GameWinnerCanvas is active, Update reads the public static
 * counters and current health, works out the score and the reward, and starts the display
 * coroutines. After 0.4 s, SayiyorNumerator stops that recalculation. Guarded by kazanildi, it
 * adds the reward to "TotalParamiz" and "EkTotalParamiz" once per instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TotalScore : MonoBehaviour
{
    static int _totalscore;
    static int RedKacver;
    static int LightPointo;
    public static int Zkantamu;
    public static int Maluda;
    public static int Kletona;
    public static int Octupus;
    public static int Opranus;
    public static int Clonaryus;
    public static int Egzamur;
    public static int DarkHand;
    public static int DarkChef;
    public bool Sayiyor;
    public GameObject GameWinnerCanvas;
    public Text _totalscoreText;
    public Text RedKacText;
    public Text LightPointText;
    public Text ZkantamuText;
    public Text MaludaText;
    public Text KletonaText;
    public Text OctupusText;
    public Text OpranusText;
    public Text ClonaryusText;
    public Text EgzamurText;
    public Text DarkHandText;
    public Text DarkChefText;

    /// <summary>
    /// Set once the reward has been saved, so later runs of SayiyorNumerator on this instance add
    /// nothing.
    /// </summary>
    bool kazanildi;

    void Start()
    {
        Sayiyor = true;
    }

    void Update()
    {
        // Sayiyor turns false only 0.4 s after the first pass, so this block runs on every frame
        // in that window and starts a new set of coroutines each time.
        if (GameWinnerCanvas.gameObject.activeInHierarchy && Sayiyor)
        {
            LightPointo = Singleton<GameManager>.Instance.currentHealth;

            // Weighted sum of the counters plus 100 per point of current health; for example,
            // Zkantamu 5, Maluda 2 and health 3 give 10 + 20 + 300 = 330.
            _totalscore = Zkantamu * 2 + Maluda*10+Kletona*7+Octupus*4 +Opranus*3+Clonaryus*12+Egzamur*6 +DarkHand*7+ DarkChef*500  + LightPointo * 100;
          
            // Integer division: if this level's "ParaDone" is 1, the 330 above pays 1; if it is 0,
            // it pays 3. Any other stored value leaves RedKacver as it was.
            if (PlayerPrefs.GetInt(Singleton<GameManager>.Instance.SimdikiLevelismi + "ParaDone") == 1)
            {
                RedKacver = _totalscore / 200;
            }
            if (PlayerPrefs.GetInt(Singleton<GameManager>.Instance.SimdikiLevelismi+"ParaDone")==0)
            {
                RedKacver = _totalscore / 100;
            }



            StartCoroutine(SayiyorNumerator());
            StartCoroutine(totalnum());
            StartCoroutine(LightPoint());
            StartCoroutine(KazanilanRed());
            StartCoroutine(Zkantamunum());
            StartCoroutine(Maludanum());
            StartCoroutine(Kletonanum());
            StartCoroutine(Octupusnum());
            StartCoroutine(Opranusnum());
            StartCoroutine(Clonaryusnum());
            StartCoroutine(Egzamurnum());
            StartCoroutine(DarkHandnum());
            StartCoroutine(DarkChefnum());
        }
    }

    IEnumerator SayiyorNumerator()
    {
        yield return new WaitForSeconds(0.4f);
        Sayiyor = false;
        // Adds RedKacver to the saved balance and mirrors the new balance into Statics.Paramiz,
        // then adds it to the separate running total checked for the achievement.
        if (!kazanildi)
        {
            Statics.Paramiz = PlayerPrefs.GetInt("TotalParamiz") + RedKacver;
            PlayerPrefs.SetInt("TotalParamiz", Statics.Paramiz);
            kazanildi = true;
            int Exppara = RedKacver + PlayerPrefs.GetInt("EkTotalParamiz");
            PlayerPrefs.SetInt("EkTotalParamiz", Exppara);

            // The flag is written before unlocking, so the achievement is requested at most once
            // after the total passes 500.
            if (PlayerPrefs.GetInt("EkTotalParamiz") > 500 && PlayerPrefs.GetInt("EkTotalParamizBool") == 0)
            {
                PlayerPrefs.SetInt("EkTotalParamizBool", 1);
                Singleton<UnlockAchievGPS>.Instance.UnlockAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
            }
        }


    }
    /// <summary>
    /// Fires 0.1 s after SayiyorNumerator stops the recalculation, then shows the final score in
    /// one step instead of counting up.
    /// </summary>
    IEnumerator totalnum()
    {
        yield return new WaitForSeconds(0.5f);
        _totalscoreText.text = _totalscore.ToString();
    }
    IEnumerator KazanilanRed()
    {
        // Counts the shown reward up from 1, one step per 0.02 s. A reward of 0 leaves the text
        // untouched, and overlapping runs started on several frames write the same numbers.
        for (int i = 1; i <= RedKacver; i++)
        {
            RedKacText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator LightPoint()
    {
        for (int i = 1; i <= LightPointo; i++)
        {
            LightPointText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Zkantamunum()
    {
        for (int i = 1; i <= Zkantamu; i++)
        {
            ZkantamuText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Maludanum()
    {
        for (int i = 1; i <= Maluda; i++)
        {
            MaludaText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Kletonanum()
    {
        for (int i = 1; i <= Kletona; i++)
        {
            KletonaText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Octupusnum()
    {
        for (int i = 1; i <= Octupus; i++)
        {
            OctupusText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Opranusnum()
    {
        for (int i = 1; i <= Opranus; i++)
        {
            OpranusText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Clonaryusnum()
    {
        for (int i = 1; i <= Clonaryus; i++)
        {
            ClonaryusText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator Egzamurnum()
    {
        for (int i = 1; i <= Egzamur; i++)
        {
            EgzamurText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator DarkHandnum()
    {
        for (int i = 1; i <= DarkHand; i++)
        {
            DarkHandText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
    IEnumerator DarkChefnum()
    {
        // Like the other counters, this one takes DarkChef times 0.02 s to finish, so a count of 3
        // ends after 0.06 s.
        for (int i = 1; i <= DarkChef; i++)
        {
            DarkChefText.text = i.ToString();
            yield return new WaitForSeconds(0.02f);
        }
    }
}
