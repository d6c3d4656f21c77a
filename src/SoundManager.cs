/*
 * Keeps one audio player alive across scene loads and plays effects and background music through
 * two AudioSources. It follows the PlayerPrefs settings Music and Eff, where 0 plays and 1 stops.
 */
using UnityEngine;
using UnityEngine.Audio;

public class SoundManager : MonoBehaviour
{
    public AudioSource efxSource;
    public AudioSource musicSource;
    public static SoundManager instance = null;
    public float lowPitchRange = .95f;
    public float highPitchRange = 1.05f;

    /// <summary>
    /// The first instance becomes the shared instance, and any later copy destroys its own
    /// GameObject, so the first scene's player is the one kept.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);
    }
    public void PlaySingle(AudioClip clip)
    {
        efxSource.clip = clip;

        efxSource.Play();
    }
    public void BackgroundMusic(params AudioClip[] clips)
    {
        // A Music value other than 0 or 1 neither starts nor stops the music.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            int randomIndex = Random.Range(0, clips.Length);
            float randomPitch = Random.Range(1, 1);
            musicSource.pitch = randomPitch;
            musicSource.clip = clips[randomIndex];
            musicSource.Play();
        }
        if (PlayerPrefs.GetInt("Music") == 1)
        {
            musicSource.Stop();
        }
    }
    public void RandomizeSfx(params AudioClip[] clips)
    {
        if (PlayerPrefs.GetInt("Eff") == 0)
        {
            int randomIndex = Random.Range(0, clips.Length);
            // By default, pitch is picked between 0.95 and 1.05, so a repeated click does not
            // sound identical each time.
            float randomPitch = Random.Range(lowPitchRange, highPitchRange);
            efxSource.pitch = randomPitch;
            efxSource.clip = clips[randomIndex];
            efxSource.Play();
        }
        if (PlayerPrefs.GetInt("Eff") == 1)
        {
            efxSource.Stop();
        }
    }
}
