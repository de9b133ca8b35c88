/*
 * Checks a four-digit combination when pressed. After a sound and a 0.1-second flash of its own
 * sprite at alpha 0.2, it reads the number field of four Panel_number components, and only 3, 2,
 * 4, 3 succeeds. On success, memo1 and memo2 are dimmed and made unclickable, flags 2 and 3 are
 * cleared and the digit panels are hidden. The open view then appears, the camera moves 10 units
 * down its y axis and this button is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Cabinet2_num_ok : MonoBehaviour, IPointerDownHandler
{
    public Panel_number number_1;
    public Panel_number number_2;
    public Panel_number number_3;
    public Panel_number number_4;

    public GameObject num_1_panel;
    public GameObject num_2_panel;
    public GameObject num_3_panel;
    public GameObject num_4_panel;
    public GameObject move_cabinet2_panel;
    public GameObject move_cabinet2_open;

    public GameObject maincamera;
    public GameObject memo1;
    public GameObject memo2;

    public AudioClip panel;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numberok");
    }
    IEnumerator numberok()
    {
        Soundmanager.instance.PlaySE(panel);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        if (number_1.number == 3 && number_2.number == 2 && number_3.number == 4 && number_4.number == 3)
        {
            Soundmanager.instance.PlaySE(boxkey);
            memo1.GetComponent<Image>().raycastTarget = false;
            memo1.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            // Clearing both flags 2 and 3 is what lets BgManager4 turn memo_bg grey, since it
            // stays lit while either one is set.
            FlagManager.Instance.flags[2] = false;
            memo2.GetComponent<Image>().raycastTarget = false;
            memo2.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[3] = false;
            num_1_panel.SetActive(false);num_2_panel.SetActive(false);num_3_panel.SetActive(false);num_4_panel.SetActive(false);
            move_cabinet2_open.SetActive(true);move_cabinet2_panel.SetActive(false);
            maincamera.transform.Translate(0, -10, 0);
            Destroy(gameObject);
        }
    }
}
