/*
 * Inventory slot for the white board: a tap toggles FlagManager flag 3, which Use_parts checks
 * before fitting the board.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_parts_w : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        //基盤(白)を使うと、テキストが出る
        if (FlagManager.Instance.flags[3] == true)
        {
            FlagManager.Instance.flags[3] = false;
        }
        else
        {
            //基盤(白)以外のフラグ解除
            FlagManager.Instance.ResetFlags();

            //タップしたアイテムのフラグをtrueに
            FlagManager.Instance.flags[3] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
