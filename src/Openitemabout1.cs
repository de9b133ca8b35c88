/*
 * Opens the item window for whatever is selected. It checks flags 1 to 9 one by one, showing the
 * enlarged view for each set flag and hiding the view for each clear one. Any set flag also
 * activates canvas2 and hides the move object, so the window covers the room navigation. If no
 * flag is set, every view is hidden and neither canvas2 nor move is changed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Openitemabout1 : MonoBehaviour, IPointerDownHandler
{
    //ウィンドウ表示する処理
    public GameObject canvas2;
    public GameObject pen_b, memo1_1_b, memo1_2_b, memo2_1_b, memo2_2_b, usb_b, gem1_b, gem1, gem2_b, gem2, skey_b, key_b, move;

    //クリックでウィンドウ表示
    public void OnPointerDown(PointerEventData eventData)
    {
        // The flag checks are independent, not an else-if chain, so each view is switched to match
        // its flag whatever the other flags are.
        if (FlagManager.Instance.flags[1])
        {
            pen_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            pen_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[2])
        {
            memo1_1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo1_1_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[3])
        {
            memo1_2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo1_2_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[4])
        {
            memo2_1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo2_1_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[5])
        {
            memo2_2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo2_2_b.SetActive(false);
        }
        // Flag 6 is the item Use_usb consumes, shown here through usb_b.
        if (FlagManager.Instance.flags[6])
        {
            usb_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            usb_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[7])
        {
            // activeInHierarchy is true only when the gem and all its parents are active, so only
            // gems actually held in the item bar get a view.
            if (gem1.activeInHierarchy == true) { gem1_b.SetActive(true); }
            if (gem2.activeInHierarchy == true) { gem2_b.SetActive(true); }            
            // The window opens for flag 7 even when neither gem object is active.
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            // With flag 7 clear, both gem views are hidden, whichever gems are held.
            gem1_b.SetActive(false);
            gem2_b.SetActive(false);
        }
        if (FlagManager.Instance.flags[8])
        {
            skey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            skey_b.SetActive(false);
        }
        // Flag 9 is the last one checked; flags outside 1–9 don't affect this window.
        if (FlagManager.Instance.flags[9])
        {
            key_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            key_b.SetActive(false);
        }
    }

    void Update()
    {

    }
}
