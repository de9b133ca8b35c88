/*
 * Checks the three-panel symbol puzzle on each press. After the same click and 0.1 second flash
 * the panels use, it passes only when the left panel shows sikaku, the centre maru and the right
 * sankaku. On a pass it waits 0.3 seconds, plays the unlock sound, shows move_box2open and
 * destroys all three panels and itself. A wrong combination gives only the flash.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class Figpanel_ok : MonoBehaviour, IPointerDownHandler
{
    public GameObject sikaku_l;
    public GameObject maru_c;
    public GameObject sankaku_r;
    public GameObject move_box2open;
    public GameObject figpanel_l;
    public GameObject figpanel_c;
    public GameObject figpanel_r;
    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("figpanel_ok");
    }

    IEnumerator figpanel_ok()
    {
        Soundmanager.instance.PlaySE(kachi);
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0.2f);
        yield return new WaitForSeconds(0.1f);
        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0f);

        // activeInHierarchy is false when any parent is inactive, so each symbol must actually be
        // visible in the scene.
        if (sikaku_l.activeInHierarchy && maru_c.activeInHierarchy && sankaku_r.activeInHierarchy)
        {
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(boxkey);
            move_box2open.SetActive(true);
            // Removing the panels and this button stops the solved combination from being changed
            // or submitted again.
            Destroy(figpanel_l);
            Destroy(figpanel_c);
            Destroy(figpanel_r);
            Destroy(this.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
