/*
 * Keeps one background-music player alive across scene loads, and other scripts reach it through
 * the static instance.
 */
using UnityEngine;

public class Bgmmanager : MonoBehaviour
{
    public static Bgmmanager instance = null;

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
    public AudioSource bgmSource;

    public void PlayBGM(AudioClip clip)
    {
        bgmSource.clip = clip;
        bgmSource.Play();
    }
    public void VolBGM(float volu)
    {
        // Option_bgm passes only 0 or 0.7 here.
        bgmSource.volume = volu;
    }
}
