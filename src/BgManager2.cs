/*
 * Every frame, sets each item's background image to plain white when its FlagManager flag is set,
 * and to half grey when it isn't, so the selected item stands out. The item click handlers, such
 * as Item_battery, clear all flags before setting their own. Because the colours are read from the
 * flags every frame, any script that changes a flag is shown without extra calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgManager2 : MonoBehaviour
{
    //ウィンドウに表示されるものの背景の処理
    public GameObject battery_bg, parts_b_bg, parts_w_bg, skey_bg, driver_bg, memo_bg, card_bg;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (FlagManager.Instance.flags[1])
        {
            // A white tint leaves the sprite's own colours unchanged. A 0.5 tint halves each RGB
            // channel and keeps alpha at 1.
            battery_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            battery_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        if (FlagManager.Instance.flags[2])
        {
            parts_b_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            parts_b_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        if (FlagManager.Instance.flags[3])
        {
            parts_w_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            parts_w_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        if (FlagManager.Instance.flags[4])
        {
            skey_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            skey_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        if (FlagManager.Instance.flags[5])
        {
            driver_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            driver_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        // Memo uses one background for two flags. Get_memo2 clears flag 6 and sets flag 7, so the
        // memo slot stays lit across that swap.
        if (FlagManager.Instance.flags[6] || FlagManager.Instance.flags[7])
        { 
            memo_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            memo_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
        // Flag 8 is the card that Door_open_r2 needs, and Door_open_r2 clears it when the card is
        // used.
        if (FlagManager.Instance.flags[8])
        {
            card_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            card_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
    }
}
