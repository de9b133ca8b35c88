/*
 * Toggles skey's selection, flag 8, which Move_box_box1 checks. A set flag is cleared; otherwise
 * ResetFlags runs and then flag 8 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_skey : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[8])
        {
            FlagManager.Instance.flags[8] = false;
        }
        else
        {
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[8] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
