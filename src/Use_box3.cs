/*
 * When tapped with flag 8 set, uses up the box3open item. It greys the item's image, clears flag 8
 * and swaps refrigerator_open2_1 for refrigerator_open2_2. After 10 seconds it reveals get_box4
 * and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Use_box3 : MonoBehaviour ,IPointerDownHandler
{
    public GameObject refrigerator_open2_1;
    public GameObject refrigerator_open2_2;

    public GameObject box3open;
    public GameObject get_box4;

    public AudioClip itemuse;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("usebox3");
    }

    IEnumerator usebox3()
    {
        if (FlagManager.Instance.flags[8])
        {

            Soundmanager.instance.PlaySE(itemuse);

            box3open.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            box3open.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            // Clearing the flag before the 10 s wait matters: a tap during the wait starts a new
            // coroutine that finds flag 8 clear and does nothing.
            FlagManager.Instance.flags[8] = false;

            refrigerator_open2_1.SetActive(false);
            refrigerator_open2_2.SetActive(true);

            yield return new WaitForSeconds(10.0f);

            get_box4.SetActive(true);

            Destroy(this.gameObject);
        }
    }
}
