/*
 * Ends the room when the key is used on the door. A tap starts a coroutine that needs flags[11],
 * the key in hand. With the flag it spends the key, plays the unlock and open sounds 0.6 seconds
 * apart, shows main_door, clears the shared flags, records the room as cleared and fades to room
 * selection. Without it, only the refusal sound plays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Door_open_r6 : MonoBehaviour, IPointerDownHandler
{
    public GameObject main_door;
    public GameObject key;

    public AudioClip doorkey;
    public AudioClip dooropen2;
    public AudioClip boxclose;
    public GameObject move;
    public GameObject move2;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("open");
    }

    IEnumerator open()
    {
        if (FlagManager.Instance.flags[11])
        {
            key.GetComponent<Image>().raycastTarget = false;
            key.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[11] = false;

            // Disabling the collider keeps taps during the wait out of this handler; flags[11] is
            // already false, so they would only reach the refusal branch.
            GetComponent<BoxCollider2D>().enabled = false;

            move.SetActive(false);
            move2.SetActive(false);

            Soundmanager.instance.PlaySE(doorkey);

            yield return new WaitForSeconds(0.6f);

            Soundmanager.instance.PlaySE(dooropen2);

            main_door.SetActive(true);

            // The shared flags are cleared before the scene changes, after the last read of
            // flags[11] above.
            FlagManager.Instance.ResetFlags();

            // 部屋6クリア記録
            PlayerPrefs.SetInt("main3", 1);
            PlayerPrefs.Save();

            FadeManager.Instance.LoadLevel("RoomSelect", 2);
        }
        else
        {
            Soundmanager.instance.PlaySE(boxclose);
        }
    }
}
