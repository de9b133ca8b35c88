/*
 * Box that takes two taps to open with the key. The first tap with flag 4 selected uses up the
 * key: its slot stops taking raycasts, turns half transparent and the flag is cleared. After that,
 * each tap moves the camera up 10 units and plays the open sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Move_box_boxopen_r2 : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera, skey;
    public AudioClip boxkey2,box1open;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Raycasts being off on the key slot marks the key as already used. If neither this nor
        // the key selection is true, the tap does nothing.
        if (skey.GetComponent<Image>().raycastTarget == false) {   //カギがない時
            maincamera.transform.Translate(0f, 10f, 0f);    //カメラが上に移動して、ボックスを開く
            Soundmanager.instance.PlaySE(box1open);
        }
        else if (FlagManager.Instance.flags[4] == true)  　//使うボタンを押して、スモークキーの時
        {
            skey.GetComponent<Image>().raycastTarget = false;  //スモークキーを表示しない
            skey.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[4] = false;
            Soundmanager.instance.PlaySE(boxkey2); // SEを再生
        }
    }
}
