/*
 * Cycles the right panel's symbol on each press: maru, hosi, sankaku, sikaku, gokaku, then back to
 * maru. The coroutine plays the click and flashes this sprite to 20% black for 0.1 seconds before
 * advancing. Figpanel_ok needs sankaku_r active; from maru that takes two presses (maru to hosi to
 * sankaku).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class Figpanel_r : MonoBehaviour, IPointerDownHandler
{
    public GameObject maru_r;
    public GameObject hosi_r;
    public GameObject sankaku_r;
    public GameObject sikaku_r;
    public GameObject gokaku_r;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("figpanel_r");
    }

    IEnumerator figpanel_r()
    {
        Soundmanager.instance.PlaySE(kachi);
        // Alpha 0.2 is the pressed flash, and alpha 0 after the wait hides the sprite again.
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0.2f);
        yield return new WaitForSeconds(0.1f);
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0f);

        // Only the first active symbol in this order is advanced. If none is active, the press
        // changes nothing but the flash.
        if (maru_r.activeInHierarchy)
        {
            maru_r.SetActive(false);
            hosi_r.SetActive(true);
        }
        else if (hosi_r.activeInHierarchy)
        {
            hosi_r.SetActive(false);
            sankaku_r.SetActive(true);
        }
        else if (sankaku_r.activeInHierarchy)
        {
            sankaku_r.SetActive(false);
            sikaku_r.SetActive(true);
        }
        else if (sikaku_r.activeInHierarchy)
        {
            sikaku_r.SetActive(false);
            gokaku_r.SetActive(true);
        }
        else if (gokaku_r.activeInHierarchy)
        {
            gokaku_r.SetActive(false);
            maru_r.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
