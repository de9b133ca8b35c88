/*
 * Changes scenes behind a fade: one instance kept across scene loads; LoadLevel fades the
 * full-screen fadeImage (on a child of this object, so it survives the load) to black over
 * interval seconds, loads the scene, then fades back to clear over the same time.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FadeManager : MonoBehaviour
{
    public static FadeManager Instance = null;
    public Image fadeImage;

    private void Awake()
    {
        // The first instance claims the static slot; any later copy destroys its own GameObject.
        if (Instance == null)
        {
            Instance = this;
        }
        else if (Instance != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    private IEnumerator TransScene(string scene, float interval)
    {
        float time = 0;
        while (time < interval)
        {
            fadeImage.color = new Color(0, 0, 0, Mathf.Lerp(0f, 1f, time / interval));
            time += Time.deltaTime;
            yield return null;
        }
        fadeImage.color = new Color(0, 0, 0, 1);

        SceneManager.LoadScene(scene);

        time = 0;
        while (time < interval)
        {
            fadeImage.color = new Color(0, 0, 0, Mathf.Lerp(1f, 0f, time / interval));
            time += Time.deltaTime;
            yield return null;
        }
        fadeImage.color = new Color(0, 0, 0, 0);
    }
}
