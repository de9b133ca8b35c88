/*
 * Opens the exit door when it is tapped while flag 7 is set. It uses up that flag and greys out
 * the key's inventory image. Then it plays a two-step door animation with sounds, clears all flags
 * and fades to the RoomSelect scene over 2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Door_open_r5 : MonoBehaviour, IPointerDownHandler
{
    public GameObject main_dooropen1;
    public GameObject main_dooropen2;

    public GameObject key;

    public GameObject maincamera;

    public AudioClip doorkey;
    public AudioClip dooropen;

    public GameObject move;
    public GameObject move2;

    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine is started by its name string, so it must stay in step with the name of
        // open().
        StartCoroutine("open");
    }

    IEnumerator open()
    {
        // Without flag 7 the tap has no effect at all.
        if (FlagManager.Instance.flags[7])
        {

            key.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            key.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            FlagManager.Instance.flags[7] = false;

            // The collider and both move objects are turned off first, so this door can't be
            // tapped and no navigation can happen during the sequence.
            this.GetComponent<BoxCollider2D>().enabled = false;
            move.SetActive(false);
            move2.SetActive(false);

            Soundmanager.instance.PlaySE(doorkey);

            maincamera.transform.Translate(0.0f, 10.0f, 0.0f);

            // A 0.6 s wait after the key sound, then 0.7 s between the first and the final door
            // frame.
            yield return new WaitForSeconds(0.6f);

            Soundmanager.instance.PlaySE(dooropen);

            main_dooropen1.SetActive(true);

            yield return new WaitForSeconds(0.7f);

            main_dooropen1.SetActive(false);
            main_dooropen2.SetActive(true);

            // Room 5 is the last room: no room is left for its door to unlock, so it saves no "main" mark.
            FlagManager.Instance.ResetFlags();
            FadeManager.Instance.LoadLevel("RoomSelect", 2f);
        }
    }
}
