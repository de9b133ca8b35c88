/*
 * On a tap, flashes panel for 0.1 s, then plays a click and sets the linked Shelf2_panel2's number
 * back to 0. The reset comes after the flash, not at the moment of the tap.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Shelf2_panel : MonoBehaviour, IPointerDownHandler
{

    public Shelf2_panel2 Number;

    public GameObject panel;
    public AudioClip kachi;


    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("push");
    }

    IEnumerator push()
    {
        panel.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        panel.SetActive(false);

        Soundmanager.instance.PlaySE(kachi);
        Number.number = 0;
    }
}
