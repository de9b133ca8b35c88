/*
 * Opens the door only when the key item is selected; otherwise it plays the locked sound. A press
 * starts a coroutine that checks flag 9, which Item_key toggles. It then greys out and disables
 * the key and plays the unlock and open sounds over staged door sprites. Finally it calls
 * ResetFlags, stores main2 as 1 in PlayerPrefs and asks FadeManager to load RoomSelect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class Door_open : MonoBehaviour, IPointerDownHandler
{
    public GameObject main2;
    public GameObject main2_open1;
    public GameObject main2_open2;
    public GameObject key;
    public AudioClip doorclose;
    public AudioClip doorkey;
    public AudioClip dooropen;
    public GameObject move;
    public GameObject move2;


    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine is started by its string name, so renaming open breaks this call without
        // any compile error.
        StartCoroutine("open");
    }

    IEnumerator open()
    {
        if (FlagManager.Instance.flags[9])
        {
            key.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            key.GetComponent<UnityEngine.UI.Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[9] = false;
            // Turning off this collider and the move objects keeps this object from taking more
            // pointer hits during the roughly 1.3 seconds (0.6 + 0.7) before the scene load.
            this.GetComponent<BoxCollider2D>().enabled = false;
            move.SetActive(false);
            move2.SetActive(false);
            Soundmanager.instance.PlaySE(doorkey);
            yield return new WaitForSeconds(0.6f);
            Soundmanager.instance.PlaySE(dooropen);
            main2.SetActive(false);
            main2_open1.SetActive(true);
            yield return new WaitForSeconds(0.7f);
            main2_open1.SetActive(false);
            main2_open2.SetActive(true);

            FlagManager.Instance.ResetFlags();
            PlayerPrefs.SetInt("main2", 1);
            // Save writes the stored value to disk now instead of waiting for the application to
            // quit.
            PlayerPrefs.Save();
            FadeManager.Instance.LoadLevel("RoomSelect", 2f);
        }
        else
        {
            Soundmanager.instance.PlaySE(doorclose);
        }
    }   

    // Update is called once per frame
    void Update()
    {

    }
}
