/*
 * When flag 9 is set, a press dims the key image, makes it unclickable and clears the flag. It
 * then disables its own collider, hides both move objects and plays the doorkey and dooropen
 * sounds over 1.3 seconds. Finally it swaps main for main_dooropen, calls ResetFlags, saves main4
 * as 1 and loads RoomSelect. Without the flag it only plays the doorclose sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Door_open_r3 : MonoBehaviour, IPointerDownHandler
{
    public GameObject main;
    public GameObject main_dooropen;
    public GameObject key;
    public AudioClip doorclose;
    public AudioClip doorkey;
    public AudioClip dooropen;
    public GameObject move;
    public GameObject move2;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("open");
    }
    IEnumerator open()
    {
        if (FlagManager.Instance.flags[9] == true)
        {
            key.GetComponent<Image>().raycastTarget = false;
            key.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[9] = false;
            // The collider is disabled before the waits so that no further press can start a
            // second run meanwhile.
            GetComponent<BoxCollider2D>().enabled = false;
            move.SetActive(false); move2.SetActive(false);
            Soundmanager.instance.PlaySE(doorkey);
            yield return new WaitForSeconds(0.6f);
            Soundmanager.instance.PlaySE(dooropen);
            yield return new WaitForSeconds(0.7f);
            main.SetActive(false);
            main_dooropen.SetActive(true);
            FlagManager.Instance.ResetFlags();
            PlayerPrefs.SetInt("main4", 1);
            PlayerPrefs.Save();
            FadeManager.Instance.LoadLevel("RoomSelect", 2f);
        }
        else { Soundmanager.instance.PlaySE(doorclose); }
    }
}
