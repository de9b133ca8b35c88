/*
 * OK button for a shelf lock built from two Panel_alp_az values and one Panel_number value. On a
 * tap it clicks and flashes table_shelf1_panel2 for 0.2 s, then compares the three values with
 * fixed ones.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Shelf1_panel_ok : MonoBehaviour ,IPointerDownHandler
{
    public Panel_alp_az Alp1;
    public Panel_alp_az Alp2;
    public Panel_number Alp3;

    public GameObject alp1_az;
    public GameObject alp2_az;
    public GameObject alp3_09;
    public GameObject alp1_za;
    public GameObject alp2_za;
    public GameObject alp3_90;
    public GameObject table_shelf1_panel2;

    public GameObject move_panel_shelf1open;
    public GameObject move_table_shelf1open;
    public GameObject move_table_shelf1;

    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("shelf1_ok");
    }

    IEnumerator shelf1_ok()
    {
        Soundmanager.instance.PlaySE(kachi);

        table_shelf1_panel2.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        table_shelf1_panel2.SetActive(false);

        // The check runs after the flash, so a correct entry opens 0.2 s after the tap. It needs
        // Alp1.alp 87, Alp2.alp 77 and Alp3.number 3. On success all six wheel controls are
        // hidden, the open-shelf move objects replace the closed one, and this button is
        // destroyed. A wrong entry only gets the click and the flash.
        if (Alp1.alp == 87 && Alp2.alp == 77 && Alp3.number ==3 )
        {
            Soundmanager.instance.PlaySE(boxkey);

            alp1_az.SetActive(false);
            alp1_za.SetActive(false);
            alp2_az.SetActive(false);
            alp2_za.SetActive(false);
            alp3_09.SetActive(false);
            alp3_90.SetActive(false);

            move_panel_shelf1open.SetActive(true);
            move_table_shelf1open.SetActive(true);
            move_table_shelf1.SetActive(false);

            Destroy(this.gameObject);
        }
    }
}
