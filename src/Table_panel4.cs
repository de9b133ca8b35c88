/*
 * Holds the counter num that the other table buttons read and write. Its own press flashes
 * table_panel4, then moves num from 2 to 3 or otherwise sets it to 1. A press here at the wrong
 * moment therefore restarts the sequence at step one instead of zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Table_panel4 : MonoBehaviour, IPointerDownHandler
{
    public int num;
    public GameObject table_panel;public GameObject table_panel4;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel4");
    }
    IEnumerator panel4()
    {
        Soundmanager.instance.PlaySE(kachi);
        table_panel4.SetActive(true); table_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        table_panel4.SetActive(false); table_panel.SetActive(true);
        if (num == 2) { num++; }
        else { num = 1; }
    }
}
