/*
 * The other cabinet code button. It flashes cabinet_panel_s and advances the counter kept in
 * Push_panel_c. At step 6 it opens the cabinet: the camera moves down 10 units, move_cabinet_open
 * replaces move_cabinet_panel, siori2 (flags[5]) is spent and the button destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Push_panel_s : MonoBehaviour, IPointerDownHandler
{
    public Push_panel_c Number;

    public GameObject cabinet_panel_s;
    public GameObject maincamera;
    public GameObject move_cabinet_panel;
    public GameObject move_cabinet_open;
    public GameObject siori2;

    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel_s");
    }

    IEnumerator panel_s()
    {
        Soundmanager.instance.PlaySE(kachi);
        cabinet_panel_s.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        cabinet_panel_s.SetActive(false);

        // Worked sequence from 0: c gives 1, s 2, s 3, c 4, s 5, s 6, and the next s opens.
        // Pressing s at 0 or 3 resets to 0, and c at anything but 3 restarts at 1.
        if (Number.number == 6)
        {
            Soundmanager.instance.PlaySE(boxkey);

            maincamera.transform.Translate(0, -10, 0);

            move_cabinet_open.SetActive(true);
            move_cabinet_panel.SetActive(false);

            siori2.GetComponent<Image>().raycastTarget = false;
            siori2.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[5] = false;

            Destroy(gameObject);
        }
        else if(Number.number == 1 || Number.number == 2 ||
            Number.number == 4 || Number.number == 5)
        {
            Number.number++;
        }
        else
        {
            Number.number = 0;
        }

    }
}
