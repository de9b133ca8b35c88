/*
 * Toggles memo2_2's selection, flag 5, which Get_memo2_2 also sets. A set flag is cleared;
 * otherwise ResetFlags runs and then flag 5 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_memo2_2 : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[5])
        {
            FlagManager.Instance.flags[5] = false;
        }
        else
        {
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[5] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
