/*
 * Toggles memo1_1's selection, flag 2, which Get_memo1_2 clears. A set flag is cleared; otherwise
 * ResetFlags runs and then flag 2 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_memo1_1 : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[2])
        {
            FlagManager.Instance.flags[2] = false;
        }
        else
        {
           FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[2] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
