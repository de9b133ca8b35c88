/*
 * Vending-machine slot that takes the blue and white circuit boards in either order. Each tap uses
 * up whichever of flags 2 and 3 is selected, greys that inventory slot and shows the matching
 * fitted board. Once both fitted boards are active, it waits 0.3 seconds, plays the unlock sound,
 * shows move_box_open and destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Use_parts : MonoBehaviour, IPointerDownHandler
{
    public GameObject box_parts_b, box_parts_w, parts_b, parts_w, move_box_open;
    public AudioClip kachi,boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("useparts");
    }

    private IEnumerator useparts()
    {
        //青基盤を使うと、自販機内の青基盤がセットされたアイテムが表示される
        if (FlagManager.Instance.flags[2] == true)
        {
            parts_b.GetComponent<Image>().raycastTarget = false;
            parts_b.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[2] = false;
            Soundmanager.instance.PlaySE(kachi); // SEを再生
            box_parts_b.SetActive(true);
        }
        //白基盤を使うと、自販機内の白基盤がセットされたアイテムが表示される
        if (FlagManager.Instance.flags[3] == true)
        {
            parts_w.GetComponent<Image>().raycastTarget = false;
            parts_w.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[3] = false;
            Soundmanager.instance.PlaySE(kachi); // SEを再生
            box_parts_w.SetActive(true);
        }
        // activeInHierarchy also needs each board's parents to be active. With only one board
        // fitted, the coroutine simply ends, and the tap that fits the second board repeats this
        // check.
        if (box_parts_b.activeInHierarchy && box_parts_w.activeInHierarchy)  //両方作動した時
        {
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(boxkey); // SEを再生
            move_box_open.SetActive(true); //ボックスが開く
            Destroy(gameObject);
        }
    }
}
