/*
 * Inventory slot for the blue board: a tap toggles FlagManager flag 2, which Use_parts checks
 * before fitting the board.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_parts_b : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        //基盤(青)を使うと、テキストが出る
        if (FlagManager.Instance.flags[2] == true)
        {
            FlagManager.Instance.flags[2] = false;
        }
        else
        {
            //基盤(青)以外のフラグ解除
            FlagManager.Instance.ResetFlags();

            //タップしたアイテムのフラグをtrueに
            FlagManager.Instance.flags[2] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
