/*
 * Toggles selection of one item, whose index is itemnumber, in the shared flag array.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Item : MonoBehaviour, IPointerDownHandler
{
    public int itemnumber = 0;
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[itemnumber])
        {
            FlagManager.Instance.flags[itemnumber] = false;
        }
        else
        {
            // Reset runs before this index is set true, so the reset cannot clear the new
            // selection.
            FlagManager.Instance.ResetFlags();
            FlagManager.Instance.flags[itemnumber] = true;
        }
    }

}
