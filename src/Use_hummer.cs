/*
 * When the hammer is the selected item (flag 9) and this object is tapped, plays the clip four
 * times about 0.3 s apart, then reveals the opened box and the second table box and removes this
 * object. Flag 9 is cleared and the hammer icon is dimmed and made untappable before the first
 * wait, so taps during the sequence start coroutines that find the flag false and do nothing.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Use_hummer : MonoBehaviour, IPointerDownHandler
{
    public GameObject table_box2;
    public GameObject move_box_open;
    public GameObject hummer;
    public AudioClip nezi;
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("usehummer");
    }

    IEnumerator usehummer()
    {
        if (FlagManager.Instance.flags[9] == true)
        {
            hummer.GetComponent<Image>().raycastTarget = false;
            hummer.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[9] = false;
            Soundmanager.instance.PlaySE(nezi);
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(nezi);
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(nezi);
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(nezi);
            move_box_open.SetActive(true);
            table_box2.SetActive(true);
            Destroy(gameObject);
        }
    }
}
