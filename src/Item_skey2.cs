/*
 * Inventory slot for the key: a tap toggles FlagManager flag 4, which Move_box_boxopen_r2 checks
 * before using the key.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Item_skey2 : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        //カギを使うと、ボックスが開く
        if (FlagManager.Instance.flags[4] == true)
        {
            FlagManager.Instance.flags[4] = false;
        }
        else
        {
            //カギ以外のフラグ解除
            FlagManager.Instance.ResetFlags();

            //タップしたアイテムのフラグをtrueに
            FlagManager.Instance.flags[4] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
