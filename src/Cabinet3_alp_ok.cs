/*
 * Checks a three-value combination when pressed. After the pi sound and a 0.1-second flash of its
 * own sprite, it compares the alp fields of three Panel_alp_az components with 72, 69 and 65. On a
 * match it plays boxkey and hides all six selector panels. It then swaps the cabinet panel for its
 * open view, moves the camera 10 units up and destroys itself. Otherwise the selectors keep their
 * values for another try.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet3_alp_ok : MonoBehaviour, IPointerDownHandler
{
    public Panel_alp_az Alp1;
    public Panel_alp_az Alp2;
    public Panel_alp_az Alp3;

    public GameObject alp1_az_panel; public GameObject alp2_az_panel; public GameObject alp3_az_panel;
    public GameObject alp1_za_panel; public GameObject alp2_za_panel; public GameObject alp3_za_panel;
    public GameObject move_cabinet3_panel; public GameObject move_cabinet3_open;
    public GameObject maincamera;
    public AudioClip pi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Started by name, so this string must match the coroutine's name.
        StartCoroutine("alp_ok");
    }
    IEnumerator alp_ok()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        if (Alp1.alp == 72 && Alp2.alp == 69 && Alp3.alp == 65)
        {
            Soundmanager.instance.PlaySE(boxkey);
            alp1_az_panel.SetActive(false); alp2_az_panel.SetActive(false); alp3_az_panel.SetActive(false);
            alp1_za_panel.SetActive(false); alp2_za_panel.SetActive(false); alp3_za_panel.SetActive(false);
            move_cabinet3_open.SetActive(true); move_cabinet3_panel.SetActive(false);maincamera.transform.Translate(0,10,0);
            Destroy(gameObject);
        }
    }
}
