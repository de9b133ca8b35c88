/*
 * Toggles memo1_2's selection, flag 3, which Get_memo1_2 also sets. A set flag is cleared;
 * otherwise ResetFlags runs and then flag 3 is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_memo1_2 : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[3])
        {
            FlagManager.Instance.flags[3] = false;
        }
        else
        {
           FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[3] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
