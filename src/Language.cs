/*
 * At start, shows the Japanese version of three texts when the device language is Japanese and the
 * English version otherwise. Nothing here deactivates the other set, so all six objects must start
 * inactive.
 */
using UnityEngine;
public class Language : MonoBehaviour
{
    public GameObject text1jp;
    public GameObject text1en;
    public GameObject text2jp;
    public GameObject text2en;
    public GameObject text3jp;
    public GameObject text3en;
    // Start is called before the first frame update
    void Start()
    {
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            text1jp.SetActive(true);
            text2jp.SetActive(true);
            text3jp.SetActive(true);
        }
        else
        {
            text1en.SetActive(true);
            text2en.SetActive(true);
            text3en.SetActive(true);
        }
    }
}
