/*
 * Keeps two on/off icon pairs, for music and for effects, in step with the PlayerPrefs keys
 * "Music" and "Eff", where 1 means off and 0 means on. Start restores both pairs from the stored
 * values. Each public method shows one icon of a pair and stores the matching value; only the
 * music methods also mute or unmute the SoundManager music source.
 */
using UnityEngine;

public class SoundOnOff : MonoBehaviour {
    public GameObject MusicOnimg;
    public GameObject MusicOffimg;

    public GameObject EffOnimg;
    public GameObject EffOffimg;

    // Start is called before the first frame update
    void Start() {
        // GetInt returns 0 for a missing key, so a first run shows both pairs as on; a stored
        // value other than 0 or 1 changes neither pair, leaving the icons as the scene set them.
        if (PlayerPrefs.GetInt("Eff") == 1) {
            EffOnimg.SetActive(false);
            EffOffimg.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Music") == 1) {
            MusicOnimg.SetActive(false);
            MusicOffimg.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Music") == 0) {
            MusicOnimg.SetActive(true);
            MusicOffimg.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Eff") == 0) {
            EffOnimg.SetActive(true);
            EffOffimg.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update() {

    }

    public void MusicOn() {
        MusicOnimg.SetActive(true);
        MusicOffimg.SetActive(false);
        PlayerPrefs.SetInt("Music", 0);
        SoundManager.instance.musicSource.mute = false;
    }
    public void MusicOff() {
        MusicOnimg.SetActive(false);
        MusicOffimg.SetActive(true);
        PlayerPrefs.SetInt("Music", 1);
        SoundManager.instance.musicSource.mute = true;
    }
    public void EffOn() {
        EffOnimg.SetActive(true);
        EffOffimg.SetActive(false);
        PlayerPrefs.SetInt("Eff", 0);
    }
    public void EffOff() {
        EffOnimg.SetActive(false);
        EffOffimg.SetActive(true);
        PlayerPrefs.SetInt("Eff", 1);
    }
}
