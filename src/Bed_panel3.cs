/*
 * Second step of the bed-table code: a tap plays a click and shows the pressed image for 0.1
 * seconds, then moves the Bed_panel5 counter from 1 to 2, or resets it to 0 from any other value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Bed_panel3 : MonoBehaviour, IPointerDownHandler
{
    public Bed_panel5 Num;
    public GameObject bedtable_panel, bedtable_panel3;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel3");
    }

    private IEnumerator panel3()
    {
        Soundmanager.instance.PlaySE(kachi);    //SEを再生
        bedtable_panel3.SetActive(true);　　//ボックスの表示切替
        bedtable_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        bedtable_panel3.SetActive(false);
        bedtable_panel.SetActive(true);

        // The check runs after the flash, so the counter is read 0.1 seconds after the tap.
        if (Num.num == 1)   //ベッドテーブルのは番号が1
        {
            Num.num = Num.num + 1;
        }
        else
        {
            Num.num = 0;
        }
    }
}
