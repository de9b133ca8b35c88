/*
 * Uses the pliers, flags[7], on this object to reveal the cabinet switch. Without the flag the
 * coroutine ends at once and nothing happens. With it, the pliers are greyed out and spent and the
 * chain sound plays over objet_deer2 for 0.5 seconds. Then objet_deer3 replaces it, objet2,
 * main_deer and cabinetswitch appear, and the object destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Get_switch : MonoBehaviour, IPointerDownHandler
{
    public GameObject objet_deer2;
    public GameObject objet_deer3;
    public GameObject objet2;
    public GameObject main_deer;
    public GameObject pliers;
    public GameObject cabinetswitch;
    public GameObject move;

    public AudioClip itemget;
    public AudioClip chain;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("getswitch");
    }

    IEnumerator getswitch()
    {
        if (FlagManager.Instance.flags[7])
        {
            pliers.GetComponent<Image>().raycastTarget = false;
            pliers.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[7] = false;

            // With the collider off, taps during the 0.5 second wait no longer reach this handler.
            GetComponent<BoxCollider2D>().enabled = false;

            Soundmanager.instance.PlaySE(chain);

            objet_deer2.SetActive(true);
            yield return new WaitForSeconds(0.5f);

            Soundmanager.instance.PlaySE(itemget);

            objet_deer3.SetActive(true);
            objet_deer2.SetActive(false);
            objet2.SetActive(true);
            main_deer.SetActive(true);
            cabinetswitch.SetActive(true);

            Destroy(gameObject);
        }
    }
}
