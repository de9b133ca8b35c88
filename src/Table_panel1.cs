/*
 * Second step of the table sequence: after a 0.1-second flash of table_panel1, moves the shared
 * Num.num from 1 to 2. Any other value resets it to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Table_panel1 : MonoBehaviour, IPointerDownHandler
{
    public Table_panel4 Num;
    public GameObject table_panel; public GameObject table_panel1;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel1");
    }
    IEnumerator panel1()
    {
        Soundmanager.instance.PlaySE(kachi);
        table_panel1.SetActive(true); table_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        table_panel1.SetActive(false); table_panel.SetActive(true);

        if (Num.num == 1) { Num.num++; }
        else { Num.num = 0; }
    }
}
