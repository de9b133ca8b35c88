/*
 * Handles steps four to six of the table sequence: after a 0.1-second flash of table_panel2,
 * advances Num.num when it is 3, 4 or 5, so three presses in a row take it to 6. Any other value
 * resets it to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Table_panel2 : MonoBehaviour, IPointerDownHandler
{
    public Table_panel4 Num;
    public GameObject table_panel; public GameObject table_panel2;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel2");
    }
    IEnumerator panel2()
    {
        Soundmanager.instance.PlaySE(kachi);
        table_panel2.SetActive(true); table_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        table_panel2.SetActive(false); table_panel.SetActive(true);

        if (Num.num == 3 || Num.num == 4 || Num.num == 5) { Num.num++; }
        else { Num.num = 0; }
    }
}
