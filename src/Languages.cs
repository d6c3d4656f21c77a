/*
 * Button handlers for language choice. Each one installs a language object in Lang.currentLang,
 * saves its numeric code under the PlayerPrefs key Dilimiz, and loads the Main scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Languages : MonoBehaviour
{
     /// <summary>
     /// Codes run from 1 for ENG to 10 for RU in the order of these methods; changing a number
     /// changes what is saved for that choice.
     /// </summary>
     public void ENG()
     {
          Lang.currentLang = new LangEN();
          // PlayerPrefs writes are held in memory until saved, which Unity does on a normal quit
          // or on an explicit PlayerPrefs.Save.
          PlayerPrefs.SetInt("Dilimiz", 1);
          SceneManager.LoadScene("Main");
     }
     public void Turkce()
     {
          Lang.currentLang = new LangTR();
          PlayerPrefs.SetInt("Dilimiz", 2);
          SceneManager.LoadScene("Main");

     }
     public void SP()
     {
          Lang.currentLang = new LangSP();
          PlayerPrefs.SetInt("Dilimiz", 3);
          SceneManager.LoadScene("Main");
     }
     public void FR()
     {
          Lang.currentLang = new LangFR();
          PlayerPrefs.SetInt("Dilimiz", 4);
          SceneManager.LoadScene("Main");
          
     }
     public void GR()
     {
          Lang.currentLang = new LangGR();
          PlayerPrefs.SetInt("Dilimiz", 5);
          SceneManager.LoadScene("Main");
     }
     public void PO()
     {
          Lang.currentLang = new LangPO();
          PlayerPrefs.SetInt("Dilimiz", 6);
          SceneManager.LoadScene("Main");
     }
     public void TALY()
     {
          Lang.currentLang = new Langit();
          PlayerPrefs.SetInt("Dilimiz", 7);
          SceneManager.LoadScene("Main");
     }

     public void FN()
     {
          Lang.currentLang = new LangFN();
          PlayerPrefs.SetInt("Dilimiz", 8);
          SceneManager.LoadScene("Main");
     }
     public void SW()
     {
          Lang.currentLang = new LangSW();
          PlayerPrefs.SetInt("Dilimiz", 9);
          SceneManager.LoadScene("Main");
     }
     public void RU()
     {
          Lang.currentLang = new LangRU();
          PlayerPrefs.SetInt("Dilimiz", 10);
          SceneManager.LoadScene("Main");
     }
}
