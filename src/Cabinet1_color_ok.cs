/*
 * Checks a three-colour combination when pressed. It shows kitchen_cabinet_panel2 for 0.2 seconds
 * with the kachi sound, then compares the SpriteRenderer colours of maru_l, maru_c and maru_r with
 * fixed values. On a match it plays boxkey, hides the three maru_color objects, swaps the cabinet
 * panel for its open view, moves the camera and destroys this button. On a mismatch nothing else
 * changes, so it can be pressed again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet1_color_ok : MonoBehaviour, IPointerDownHandler
{
    public GameObject kitchen_cabinet_panel2;
    public GameObject move_cabinet1_panel;
    public GameObject move_cabinet1_open;
    public GameObject maru_l; public GameObject maru_c; public GameObject maru_r;
    public GameObject maru_color_l; public GameObject maru_color_c; public GameObject maru_color_r;
    public GameObject maincamera;

    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine is started by its name as a string, so renaming colorok breaks this call
        // without a compile error.
        StartCoroutine("colorok");
    }
    IEnumerator colorok()
    {
        kitchen_cabinet_panel2.SetActive(true);Soundmanager.instance.PlaySE(kachi);
        yield return new WaitForSeconds(0.2f);
        kitchen_cabinet_panel2.SetActive(false);
        // Colours are compared exactly, alpha included: left must be green (0,1,0), centre red
        // (1,0,0) and right yellow (1,1,0), each at alpha 0.3.
        if (maru_l.GetComponent<SpriteRenderer>().color == new Color(0, 1, 0, 0.3f) &&
            maru_c.GetComponent<SpriteRenderer>().color == new Color(1, 0, 0, 0.3f) &&
            maru_r.GetComponent<SpriteRenderer>().color == new Color(1, 1, 0, 0.3f))
        {
            Soundmanager.instance.PlaySE(boxkey);
            maru_color_c.SetActive(false); maru_color_l.SetActive(false); maru_color_r.SetActive(false);
            move_cabinet1_panel.SetActive(false); move_cabinet1_open.SetActive(true);
            maincamera.transform.Translate(0,-10,0);
            Destroy(gameObject);
        }
    }
}
