/*
 * Picks up an item on tap: plays the sound, swaps background back1 for back2 and shows the item.
 * Destroying this object afterwards stops the same item from being taken twice.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_item : MonoBehaviour, IPointerDownHandler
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
