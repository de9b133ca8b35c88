/*
 * Inventory slot for the driver: a tap toggles FlagManager flag 5, which Move_wshelf_open checks.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;

public class Item_driver : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        //ドライバーを使うと、ボックスが開く
        if (FlagManager.Instance.flags[5] == true)
        {
            // A second tap on an already selected item only deselects it.
            FlagManager.Instance.flags[5] = false;
        } else
        {
            //ドライバー以外のフラグ解除
            FlagManager.Instance.ResetFlags();

            //タップしたアイテムのフラグをtrueに
            FlagManager.Instance.flags[5] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
