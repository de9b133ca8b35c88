/*
 * Picks up a candle on tap: plays the pickup sound, swaps background back1 for back2 and shows the
 * item, then destroys itself so the pickup happens only once.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_candle : MonoBehaviour, IPointerDownHandler
{
    public GameObject back1;
    public GameObject back2;
    public GameObject item;

    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(itemget);
        back1.SetActive(false);
        back2.SetActive(true);
        item.SetActive(true);
        Destroy(gameObject);
    }
}
