/*
 * Confirm button for the three letter dials: a press plays a click and flashes, then compares the
 * codes held by Alp_l_d, Alp_c_d and Alp_r_d with a fixed combination. On a match it plays the
 * unlock sound, uses up both memo2 notes, shows the opened safe and destroys every dial button and
 * itself, so no further input is taken.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Alp_ok : MonoBehaviour, IPointerDownHandler
{
    public Alp_l_d Alp_l;
    public Alp_c_d Alp_c;
    public Alp_r_d Alp_r;

    public GameObject alp_l_u;
    public GameObject alp_c_u;
    public GameObject alp_r_u;
    public GameObject alp_l_d;
    public GameObject alp_c_d;
    public GameObject alp_r_d;

    public GameObject move_kinko_open;

    public GameObject memo2_1;
    public GameObject memo2_2;

    public AudioClip pi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_ok");
    }

    IEnumerator alp_ok()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
        // The dials are read only after the flash delay; any other combination leaves everything
        // unchanged apart from the click and flash.
        if (Alp_l.alp_l == 79 && Alp_c.alp_c == 87 && Alp_r.alp_r == 76)
        {
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(boxkey);
            // Clearing flags 4 and 5 makes Bgmanager1 grey the memo2 slot, and turning off
            // raycastTarget stops the faded notes taking clicks.
            memo2_1.GetComponent<Image>().raycastTarget = false;
            memo2_1.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[4] = false;
            memo2_2.GetComponent<Image>().raycastTarget = false;
            memo2_2.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[5] = false;
            move_kinko_open.SetActive(true);
            Destroy(alp_l_u);
            Destroy(alp_c_u);
            Destroy(alp_r_u);
            Destroy(alp_l_d);
            Destroy(alp_c_d);
            Destroy(alp_r_d);
            Destroy(this.gameObject);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
