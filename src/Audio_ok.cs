/*
 * Clicking the lever shows its pressed sprite for 0.2 s with a click sound, then takes one of two
 * paths. If the left dial is already hidden, the camera moves up one room at once. Otherwise the
 * three Audio_rotate dials must read -225, -45 and -315; on a match it shows canvas3, waits 0.5 s,
 * moves the camera and hides all three dials. The collider is turned off while the coroutine runs
 * and turned back on in every branch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Audio_ok : MonoBehaviour, IPointerDownHandler
{
    //音楽器具の処理
    public GameObject audio1, audio2, audio_l, audio_c, audio_r, maincamera, canvas3;
    public Audio_rotate angle_l, angle_c, angle_r;
    public AudioClip kachi, open1;
    
    //クリックでレバー開閉
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("audiook");
    }

    private IEnumerator audiook()
    {
        audio2.SetActive(true);
        audio1.SetActive(false);
        Soundmanager.instance.PlaySE(kachi);
        // With the collider off, clicks on this lever get no hit, so a second coroutine can't
        // start during the waits.
        GetComponent<BoxCollider2D>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        audio2.SetActive(false);
        audio1.SetActive(true);

        // The left dial is hidden by the solved branch below, so after one correct answer the
        // lever only works as a door.
        if (!audio_l.activeInHierarchy)
        {
            Soundmanager.instance.PlaySE(open1);
            maincamera.transform.Translate(0, 10, 0);//真ん中の部屋に移動
            GetComponent<BoxCollider2D>().enabled = true;
        }
        else
        {
            // Each angle comes from Audio_rotate's 45-degree steps, so each dial can only hold one
            // of 0, -45, … -315.
            if (angle_l.angle == -225 && angle_c.angle == -45 && angle_r.angle == -315)//正解の角度
            {
                canvas3.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                Soundmanager.instance.PlaySE(open1);
                maincamera.transform.Translate(0, 10, 0);//真ん中の部屋に移動
                audio_l.SetActive(false);
                audio_c.SetActive(false);
                audio_r.SetActive(false);
                GetComponent<BoxCollider2D>().enabled = true;
            }
            else
            {
                GetComponent<BoxCollider2D>().enabled = true;
            }
        }
    }
}
