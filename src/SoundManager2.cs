/*
 * A second persistent effects player with its own static instance2, so it can live alongside
 * SoundManager. It keeps the same first-instance rule and effect playback, but has no music
 * source.
 */
using UnityEngine;
using UnityEngine.Audio;

public class SoundManager2 : MonoBehaviour
{
    public AudioSource efxSource;
    public static SoundManager2 instance2 = null;
    public float lowPitchRange = .95f;
    public float highPitchRange = 1.05f;

    void Awake()
    {
        if (instance2 == null)
        {
            instance2 = this;
        }
        else if (instance2 != this)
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
    public void RandomizeSfx(params AudioClip[] clips)
    {
        if (PlayerPrefs.GetInt("Eff") == 0)
        {
            // The integer Random.Range excludes its upper bound, so randomIndex runs from 0 to
            // clips.Length - 1.
            int randomIndex = Random.Range(0, clips.Length);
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
