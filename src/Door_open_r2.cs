/*
 * A click does nothing unless card flag 8 is set. With the card selected, it marks the card as
 * used, turns off the collider and both navigation objects, and shows the door opening. Timed
 * waits of 0.3, 0.6 and 0.5 s space out the key sound, the camera move down one room and the
 * opening sound. It then clears all flags, saves "main6" as 1 in PlayerPrefs and fades to
 * RoomSelect over 2 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Door_open_r2 : MonoBehaviour, IPointerDownHandler
{
    public GameObject door1, door2, main, main_dooropen1, main_dooropen2, maincamera, card;
    public AudioClip doorkey, dooropen;
    public GameObject move, move2;

    //クリックで開く処理
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("open");
    }

    private IEnumerator open()
    {
        if (FlagManager.Instance.flags[8])
        {
            // Turning off raycastTarget and halving alpha greys out the card in the item bar, so
            // it can't be selected again.
            card.GetComponent<Image>().raycastTarget = false;
            card.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[8] = false;
            // The collider is turned off so clicks during the 1.4 s of waits can't restart the
            // sequence.
            GetComponent<BoxCollider2D>().enabled = false;
            move.SetActive(false);
            move2.SetActive(false);
            door1.SetActive(false);
            door2.SetActive(true);
            main.SetActive(false);
            main_dooropen1.SetActive(true);
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(doorkey);
            yield return new WaitForSeconds(0.6f);
            maincamera.transform.Translate(0, -10, 0);
            yield return new WaitForSeconds(0.5f);
            Soundmanager.instance.PlaySE(dooropen);
            main_dooropen2.SetActive(true);
            //opening2
            main_dooropen1.SetActive(false);
            // All item flags are cleared before the scene change, so no item stays selected.
            FlagManager.Instance.ResetFlags();

            PlayerPrefs.SetInt("main6", 1);
            // Save writes PlayerPrefs to storage now instead of when the application quits.
            PlayerPrefs.Save();
            FadeManager.Instance.LoadLevel("RoomSelect", 2f);
        }
    }
}
