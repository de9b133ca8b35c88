/*
 * Every frame, sets each inventory slot background to full brightness when its item's flag in
 * FlagManager is set and to half grey otherwise, so the slots always follow the flags without any
 * event wiring. Each memo slot stays lit while either of its two note flags is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bgmanager1 : MonoBehaviour
{
    public GameObject pen_bg;
    public GameObject memo1_bg;
    public GameObject memo2_bg;
    public GameObject usb_bg;
    public GameObject gem_bg;
    public GameObject skey_bg;
    public GameObject key_bg;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Flag 1 drives the pen slot; white keeps the sprite's own colours, while 0.5 grey halves
        // each channel and leaves alpha at 1.
        if (FlagManager.Instance.flags[1])
        {
            pen_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            pen_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        // Either memo1 note counts, so the slot greys only when flags 2 and 3 are both false.
        if (FlagManager.Instance.flags[2] || FlagManager.Instance.flags[3])
        {
            memo1_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            memo1_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        // Alp_ok clears flags 4 and 5 together when the safe opens, so this slot greys out from
        // the next frame on.
        if (FlagManager.Instance.flags[4] || FlagManager.Instance.flags[5])
        {
            memo2_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            memo2_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        if (FlagManager.Instance.flags[6])
        {
            usb_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            usb_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        if (FlagManager.Instance.flags[7])
        {
            gem_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            gem_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        if (FlagManager.Instance.flags[8])
        {
            skey_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            skey_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        if (FlagManager.Instance.flags[9])
        {
            key_bg.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            key_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }
    }
}
