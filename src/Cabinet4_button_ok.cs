/*
 * Checks the four Cabinet4_button states after a kachi sound and a 0.2-second overlay. Button1
 * must be 2 or 4, Button2 must be 3, Button3 must be 0, and Button4 must be 1 or 5.
 * Cabinet4_button places states 2 and 4 at the same height, and likewise 1 and 5, so each accepted
 * pair looks the same. A match plays boxkey, opens the cabinet, moves the camera up 10 units and
 * destroys this button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet4_button_ok : MonoBehaviour, IPointerDownHandler
{
    public Cabinet4_button Button1;
    public Cabinet4_button Button2;
    public Cabinet4_button Button3;
    public Cabinet4_button Button4;

    public GameObject kitchen_cabinet4_panel2;
    public GameObject move_cabinet4_panel; public GameObject move_cabinet4_open;
    public GameObject maincamera;
    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("buttonok");
    }
    IEnumerator buttonok()
    {
        Soundmanager.instance.PlaySE(kachi);
        kitchen_cabinet4_panel2.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        kitchen_cabinet4_panel2.SetActive(false);
        if (Button1.button == 2 || Button1.button == 4)
        {
            if (Button2.button == 3 && Button3.button == 0)
            {
                if (Button4.button == 1 || Button4.button == 5)
                {
                    Soundmanager.instance.PlaySE(boxkey);
                    move_cabinet4_open.SetActive(true); move_cabinet4_panel.SetActive(false); maincamera.transform.Translate(0,10,0);
                    Destroy(gameObject);
                }
            }
        }
    }
}
