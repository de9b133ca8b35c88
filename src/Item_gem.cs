/*
 * Toggles the gem item's selection, flag 7. A press clears the flag if it is set; otherwise it
 * calls ResetFlags first and then sets flag 7.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_gem : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[7])
        {
            FlagManager.Instance.flags[7] = false;
        }
        else
        {
           FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[7] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
