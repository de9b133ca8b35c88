/*
 * Keeps one sound-effect player alive across scene loads, and other scripts reach it through the
 * static instance; the twin of Bgmmanager.
 */
using UnityEngine;

public class Soundmanager : MonoBehaviour
{
    public static Soundmanager instance = null;

    private void Awake()
    {
        // The first instance claims the static slot; any later copy destroys its own GameObject.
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
    public AudioSource seSource;

    // PlaySE(null) leaves no clip to play, which cuts the effect that was playing.
    public void PlaySE(AudioClip clip)
    {
        seSource.clip = clip;
        seSource.Play();
    }
    public void LoopSE(bool loop)
    {
        seSource.loop = loop;
    }
    public void VolSE(float volu)
    {
        // Option_se passes only 0 or 1 here.
        seSource.volume = volu;
    }
}
