/*
 * Last button of the table sequence: after a 0.1-second flash, advances Num.num from 6 to 7 or
 * from 7 to 8, and resets any other value to 0. Reaching 8 plays boxkey between 0.2-second waits,
 * dims book and clears flag 7. It then moves the camera up 10 units, swaps the panel for
 * move_table_battery and destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Table_panel3 : MonoBehaviour, IPointerDownHandler
{
    public Table_panel4 Num;
    public GameObject table_panel; public GameObject table_panel3;
    public GameObject move_table_battery;public GameObject move_table_panel;public GameObject maincamera;
    public GameObject book;
    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel3");
    }
    IEnumerator panel3()
    {
        Soundmanager.instance.PlaySE(kachi);
        table_panel3.SetActive(true); table_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        table_panel3.SetActive(false); table_panel.SetActive(true);

        if (Num.num == 6 || Num.num == 7) { Num.num++; }
        else { Num.num = 0; }

        // Full trace from any start: Table_panel4 gives 1, Table_panel1 gives 2, Table_panel4
        // gives 3, three presses of Table_panel2 give 4, 5 and 6, and two presses here give 7 and
        // 8.
        if (Num.num == 8)
        {
            yield return new WaitForSeconds(0.2f); Soundmanager.instance.PlaySE(boxkey); yield return new WaitForSeconds(0.2f);
            book.GetComponent<Image>().raycastTarget = false;
            book.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[7] = false;
            maincamera.transform.Translate(0, 10, 0);
            move_table_panel.SetActive(false); move_table_battery.SetActive(true);
            Destroy(gameObject);
        }
    }
}
