/*
 * Toggles memo2_1's selection, flag 4, which Get_memo2_2 clears. A set flag is cleared; otherwise
 * ResetFlags runs and then flag 4 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_memo2_1 : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[4])
        {
            FlagManager.Instance.flags[4] = false;
        }
        else
        {
           FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[4] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
