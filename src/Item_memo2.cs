/*
 * Inventory slot for the second memo: a tap toggles FlagManager flag 7, which OpenAbout2 uses to
 * pick memo2_b or memo3_b.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_memo2 : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        // ResetFlags runs before flag 7 is set, so the reset can't clear the new selection.
        if (FlagManager.Instance.flags[7] == true)
        {
            FlagManager.Instance.flags[7] = false;
        }
        else
        {
            //メモ以外のフラグ解除
            FlagManager.Instance.ResetFlags();

            //タップしたアイテムのフラグをtrueに
            FlagManager.Instance.flags[7] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
