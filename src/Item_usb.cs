/*
 * Toggles the USB item's selection, flag 6. A press clears the flag if it is set; otherwise
 * ResetFlags runs and then flag 6 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_usb : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[6])
        {
            FlagManager.Instance.flags[6] = false;
        }
        else
        {
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[6] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
