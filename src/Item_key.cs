/*
 * Toggles the key item's selection, flag 9, which Door_open checks. A set flag is cleared;
 * otherwise ResetFlags runs and then flag 9 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_key : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[9])
        {
            FlagManager.Instance.flags[9] = false;
        }
        else
        {
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[9] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
