/*
 * First button of the bed-table code. It also owns the counter that the other bed buttons read and
 * raise. A tap plays a click, shows the pressed image for 0.1 seconds and sets the counter to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Bed_panel5 : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// The correct order is this button, then panels 3, 2, 4, 6 and 1, which raises num from 1 to
    /// 5.
    /// </summary>
    public int num;
    public GameObject bedtable_panel, bedtable_panel5;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel5");
    }

    private IEnumerator panel5()
    {
        Soundmanager.instance.PlaySE(kachi);    //SEを再生
        bedtable_panel5.SetActive(true);　　//ボックスの表示切替
        bedtable_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        bedtable_panel5.SetActive(false);
        bedtable_panel.SetActive(true);

        num = 1;
    }
}
