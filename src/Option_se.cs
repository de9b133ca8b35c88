/*
 * Toggles sound-effect volume between 1 and 0 and keeps the "on" marker in step.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Option_se : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Static, so the setting survives scene reloads and is shared by every instance.
    /// </summary>
    public static float sevol = 1f;
    public GameObject seon;
    // Start is called before the first frame update
    void Start()
    {
        // Only the marker is refreshed at start; the Soundmanager volume changes only on tap.
        if(sevol == 1f)
        {
            seon.SetActive(true);
        }
        else
        {
            seon.SetActive(false);
        }
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        if (sevol == 1f)
        {
            sevol = 0;
            seon.SetActive(false);
        }
        else
        {
            sevol = 1f;
            seon.SetActive(true);
        }
        // Applies the value through the shared Soundmanager instance.
        Soundmanager.instance.VolSE(sevol);
    }
}
