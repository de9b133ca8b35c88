/*
 * Down button for a digit panel. On a tap it plays a sound and flashes its sprite at 20% alpha for
 * 0.1 s. It then decrements the linked Panel_number, wrapping below zero, and writes the result
 * into number_panel's Text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Panel_num_90 : MonoBehaviour, IPointerDownHandler
{
    public Panel_number Number;
    public GameObject number_panel;

    public AudioClip panel;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numberpanel");
    }

    IEnumerator numberpanel()
    {
        Soundmanager.instance.PlaySE(panel);

        GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        // Decrement first, then test: 0 becomes -1, which is replaced by 9, so the digit runs 9, 8
        // and so on down to 0, then back to 9.
        if (--Number.number < 0)
        {
            Number.number = 9;
        }
        number_panel.GetComponent<Text>().text = Number.number.ToString();
    }
}
