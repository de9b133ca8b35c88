/*
 * Trades candle3 for tboxkey on tap. The candle is greyed out and made untappable, and flags[3] is
 * cleared. flags[6] is set so Open_itemabout6 shows tboxkey_b, and candle3_b is swapped for
 * tboxkey_b.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Get_tboxkey_r6 : MonoBehaviour, IPointerDownHandler
{
    public GameObject candle3;
    public GameObject candle3_b;
    public GameObject tboxkey;
    public GameObject tboxkey_b;

    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(itemget);
        candle3.GetComponent<Image>().raycastTarget = false;
        candle3.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
        FlagManager.Instance.flags[3] = false;
        FlagManager.Instance.flags[6] = true;

        tboxkey.SetActive(true);
        tboxkey_b.SetActive(true);
        candle3_b.SetActive(false);
    }
}
