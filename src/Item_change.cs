/*
 * Turns one item into another on tap, whether or not number1 was selected.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Item_change : MonoBehaviour, IPointerDownHandler
{
    public int number1;
    public int number2;
    public GameObject item1;
    public GameObject item1_b;
    public GameObject item2;
    public GameObject item2_b;
    public AudioClip itemsound;
    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(itemsound);
        // Selection moves to the new item: number1's flag is cleared and number2's set.
        FlagManager.Instance.flags[number1] = false;
        FlagManager.Instance.flags[number2] = true;
        // Both views of the item are swapped: item1 and item1_b are hidden, item2 and item2_b
        // shown.
        item2.SetActive(true);
        item1.SetActive(false);
        item2_b.SetActive(true);
        item1_b.SetActive(false);
    }
}
