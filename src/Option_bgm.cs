/*
 * Toggles background-music volume between 0.7 and 0 and shows the "on" marker to match.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Option_bgm : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Static, so the choice outlives this component and carries across scene loads.
    /// </summary>
    public static float bgmvol = 0.7f;
    public GameObject bgmon;
    // Start is called before the first frame update
    void Start()
    {
        // Start only syncs the marker from the stored value; it does not set the player's volume.
        if (bgmvol == 0.7f)
        {
            bgmon.SetActive(true);
        }
        else
        {
            bgmon.SetActive(false);
        }
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        if (bgmvol == 0.7f)
        {
            bgmvol = 0;
            bgmon.SetActive(false);
        }
        else
        {
            bgmvol = 0.7f;
            bgmon.SetActive(true);
        }
        // Pushes the new value to the shared Bgmmanager, which must already exist.
        Bgmmanager.instance.VolBGM(bgmvol);
    }

}
