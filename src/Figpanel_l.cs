/*
 * Cycles the left panel's symbol on each press: maru, hosi, sankaku, sikaku, gokaku, then back to
 * maru. The coroutine plays the click and flashes this sprite to 20% black for 0.1 seconds, and
 * only then advances the symbol. Figpanel_ok needs sikaku_l active; from maru that takes three
 * presses (maru to hosi to sankaku to sikaku).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class Figpanel_l : MonoBehaviour, IPointerDownHandler
{
    public GameObject maru_l;
    public GameObject hosi_l;
    public GameObject sankaku_l;
    public GameObject sikaku_l;
    public GameObject gokaku_l;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine ("figpanel_l");
    }

    IEnumerator figpanel_l()
    {
        Soundmanager.instance.PlaySE(kachi);
        // Alpha 0.2 is the pressed flash, and alpha 0 after the wait restores full transparency.
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0.2f);
        yield return new WaitForSeconds(0.1f);
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0f);

        // Only the first active symbol in this order moves on. With none active, a press changes
        // nothing but the flash.
        if (maru_l.activeInHierarchy)
        {
            maru_l.SetActive(false);
            hosi_l.SetActive(true);
        }
        else if (hosi_l.activeInHierarchy)
        {
            hosi_l.SetActive(false);
            sankaku_l.SetActive(true);
        }
        else if (sankaku_l.activeInHierarchy)
        {
            sankaku_l.SetActive(false);
            sikaku_l.SetActive(true);
        }
        else if (sikaku_l.activeInHierarchy)
        {
            sikaku_l.SetActive(false);
            gokaku_l.SetActive(true);
        }
        else if (gokaku_l.activeInHierarchy)
        {
            gokaku_l.SetActive(false);
            maru_l.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
