/*
 * Cycles the centre panel's symbol on each press: maru, hosi, sankaku, sikaku, gokaku, then back
 * to maru. The coroutine plays the click and flashes this sprite to 20% black for 0.1 seconds.
 * Only after that wait does it advance the symbol, so a quick double press starts two coroutines
 * and each advances it once. Figpanel_ok reads maru_c to decide whether the puzzle is solved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class Figpanel_c : MonoBehaviour, IPointerDownHandler 
{
    public GameObject maru_c;
    public GameObject hosi_c;
    public GameObject sankaku_c;
    public GameObject sikaku_c;
    public GameObject gokaku_c;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData) 
    {
     StartCoroutine ("figpanel_c");
    }

    IEnumerator figpanel_c()
    {
       Soundmanager.instance.PlaySE(kachi);
        // Alpha 0.2 gives the pressed flash, and the later alpha 0 makes the sprite fully
        // transparent again.
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0.2f);
        yield return new WaitForSeconds(0.1f);
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0f);

        // Only the first active symbol in this order is advanced. If none is active nothing
        // changes, and if two are active only the earlier one moves on.
        if (maru_c.activeInHierarchy)
        {
            maru_c.SetActive(false);
            hosi_c.SetActive(true);
        }
        else if (hosi_c.activeInHierarchy)
        {
            hosi_c.SetActive(false);
            sankaku_c.SetActive(true);
        }
        else if (sankaku_c.activeInHierarchy)
        {
            sankaku_c.SetActive(false);
            sikaku_c.SetActive(true);
        }
        else if (sikaku_c.activeInHierarchy)
        {
            sikaku_c.SetActive(false);
            gokaku_c.SetActive(true);
        }
        else if (gokaku_c.activeInHierarchy)
        {
            gokaku_c.SetActive(false);
            maru_c.SetActive(true);
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
