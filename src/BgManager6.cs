/*
 * Each frame, tints eight item-slot backgrounds from FlagManager's shared flags. A slot is drawn
 * full white while any flag it watches is set, and half grey otherwise. Alpha stays 1 in both
 * states, so only brightness changes. The Use_* handlers clear these flags when an item is spent,
 * so the matching slot dims on the next frame without being told.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BgManager6 : MonoBehaviour
{
    /// <summary>
    /// Lit while flag 1, 2 or 3 is set; Use_pliers, Use_umbrella and Use_skey_r5 test those flags.
    /// </summary>
    public GameObject candle_bg;
    /// <summary>
    /// Lit while flag 4 or 5 is set; Use_light_r5 and Use_brush test those flags.
    /// </summary>
    public GameObject siori_bg;
    public GameObject tboxkey_bg;
    public GameObject pliers_bg;
    public GameObject switch_bg;
    public GameObject hummer_bg;
    public GameObject photo_bg;
    public GameObject key_bg;


    // Update is called once per frame
    void Update()
    {
        // The tint is recomputed from the flags every frame rather than on change. A flag cleared
        // anywhere shows within one frame. With flags 1 and 3 false but flag 2 true, the slot
        // still stays white.
        if (FlagManager.Instance.flags[1] || FlagManager.Instance.flags[2] || FlagManager.Instance.flags[3])
        {
            candle_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            candle_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[4] || FlagManager.Instance.flags[5])
        {
            siori_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            siori_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[6])
        {
            tboxkey_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            tboxkey_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[7])
        {
            pliers_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            pliers_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[8])
        {
            switch_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            switch_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[9])
        {
            hummer_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            hummer_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[10])
        {
            photo_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            photo_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        if (FlagManager.Instance.flags[11])
        {
            key_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1.0f);
        }
        else
        {
            key_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
    }
}
