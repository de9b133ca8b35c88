/*
 * Toggles selection of the battery. A click on the selected battery clears flag 1; otherwise all
 * flags are reset first, so selecting it deselects any other item.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Item_battery : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if(FlagManager.Instance.flags[1])
        {
            FlagManager.Instance.flags[1] = false;
        }
        else
        {
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[1] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
