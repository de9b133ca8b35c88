/*
 * Left button of the cabinet-box code: a tap plays a click and shows the pressed image for 0.1
 * seconds, then moves the num counter on Cabinet_panel_r from 3 to 4, or resets it to 0 otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet_panel_l : MonoBehaviour, IPointerDownHandler
{
    public Cabinet_panel_r Num;
    public GameObject cabinet_box_panel, cabinet_box_panel_l;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel_l");
    }

    private IEnumerator panel_l()
    {
        Soundmanager.instance.PlaySE(kachi);    //SEを再生
        cabinet_box_panel_l.SetActive(true);　　//ボックスの表示切替
        cabinet_box_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        cabinet_box_panel_l.SetActive(false);
        cabinet_box_panel.SetActive(true);

        // Num only reaches 3 after two centre presses starting from 1, so this press completes the
        // run 1, 2, 3, 4.
        if (Num.num == 3)   //カビネットボックスの番号が3
        {
            Num.num = Num.num + 1;
        }
        else
        {
            Num.num = 0;
        }
    }
}
