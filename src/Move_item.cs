/*
 * On tap, shows item2 and hides item1, with no sound or flag change.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Move_item : MonoBehaviour, IPointerDownHandler
{
    public GameObject item1;
    public GameObject item2;
    public void OnPointerDown(PointerEventData eventData)
    {
        item2.SetActive(true);
        item1.SetActive(false);
    }
}
