/*
 * Opens without any flag check. It disables its collider, hides both move objects and plays
 * dooropen, then after 0.7 seconds shows main3, calls ResetFlags, saves main5 as 1 and loads
 * RoomSelect with 2f.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Door_open_r4 : MonoBehaviour, IPointerDownHandler
{
    public GameObject main3;
    public AudioClip dooropen;
    public GameObject move;public GameObject move2;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("open");
    }
    IEnumerator open()
    {
            GetComponent<BoxCollider2D>().enabled = false;
            move.SetActive(false); move2.SetActive(false);
            Soundmanager.instance.PlaySE(dooropen);
            yield return new WaitForSeconds(0.7f);
            main3.SetActive(true);
            FlagManager.Instance.ResetFlags();
            PlayerPrefs.SetInt("main5", 1);
            PlayerPrefs.Save();
            FadeManager.Instance.LoadLevel("RoomSelect", 2f);
    }
}
