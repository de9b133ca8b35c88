/*
 * On each press, flashes cabinet_box_panel_r in place of cabinet_box_panel for 0.1 seconds, then
 * moves num from 4 to 5; any other value resets num to 1. Reaching 5 plays boxkey between two
 * 0.2-second waits, moves the camera up 10 units, swaps the box panel for its open view and
 * destroys this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet_panel_r : MonoBehaviour, IPointerDownHandler
{
    public int num;
    public GameObject cabinet_box_panel;
    public GameObject cabinet_box_panel_r;
    public AudioClip kachi;
    public AudioClip boxkey;
    public GameObject maincamera;
    public GameObject move_cabinetbox_panel; public GameObject move_cabinetbox_open;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel_r");
    }
    IEnumerator panel_r()
    {
        Soundmanager.instance.PlaySE(kachi);
        cabinet_box_panel_r.SetActive(true); cabinet_box_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        cabinet_box_panel_r.SetActive(false); cabinet_box_panel.SetActive(true);
        if (num == 4) { num++; }
        else { num = 1; }
        if (num == 5)
        {
            yield return new WaitForSeconds(0.2f); Soundmanager.instance.PlaySE(boxkey);
            yield return new WaitForSeconds(0.2f);
            maincamera.transform.Translate(0,10,0);
            move_cabinetbox_panel.SetActive(false); move_cabinetbox_open.SetActive(true);
            Destroy(gameObject);
        }
    }
}
