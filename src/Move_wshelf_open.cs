/*
 * Shelf that needs the driver. When flag 5 is selected, the driver slot is used up: raycasts off,
 * half alpha, flag cleared. The next check reads that same raycastTarget, so the shelf opens on
 * the same tap, with the camera moving down 20 units and the open sound playing. Without the
 * driver, the closed image shows for 0.2 seconds with the closed sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Move_wshelf_open : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera, driver, wshelfclose, wshelf;
    public AudioClip boxclose, box2open;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("wshelfopen");
    }

    private IEnumerator wshelfopen()
    {
        if (FlagManager.Instance.flags[5] == true)  //ドライバーを選んでいる時は使う
        {
            driver.GetComponent<Image>().raycastTarget = false;
            driver.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[5] = false;
        }
        // Once the driver has been used, every later tap takes this branch without needing a
        // selection.
        if (driver.GetComponent<Image>().raycastTarget == false)
        {   //ドライバーがない時
            maincamera.transform.Translate(0f, -20f, 0f);    //カメラが下に移動して、ボックスを開く
            Soundmanager.instance.PlaySE(box2open);
        }
        else
        {
            // The shelf image is hidden while the closed image shows, and both are swapped back
            // after the wait.
            wshelf.SetActive(false);
            wshelfclose.SetActive(true);
            Soundmanager.instance.PlaySE(boxclose); // SEを再生
            yield return new WaitForSeconds(0.2f);
            wshelf.SetActive(true);
            wshelfclose.SetActive(false);
        }
    }
}
