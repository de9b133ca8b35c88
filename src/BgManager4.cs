/*
 * Each frame, tints seven background images from entries 1 to 11 of the shared FlagManager flag
 * array: a background shows full white when its flag is set and grey at half brightness (0.5, 0.5,
 * 0.5) otherwise, with alpha always 1. memo_bg lights when either flag 2 or 3 is set, and box_bg
 * when any of flags 6 to 9 is set. Each other background follows a single flag. Other scripts
 * change these backgrounds only by setting or clearing flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgManager4 : MonoBehaviour
{
    public GameObject skey_bg;
    public GameObject memo_bg;
    public GameObject driver_bg;
    public GameObject valve_bg;
    public GameObject box_bg;
    public GameObject gear1_bg;
    public GameObject gear2_bg;

    /// <summary>
    /// Nothing is cached, so a flag changed anywhere shows on the next frame. Each background
    /// GameObject needs an Image component, and FlagManager.Instance must exist by the first frame.
    /// </summary>
    private void Update()
    {
        if (FlagManager.Instance.flags[1])
        {
            skey_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            skey_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[2]|| FlagManager.Instance.flags[3])
        {
            memo_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            memo_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[4])
        {
            driver_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            driver_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[5])
        {
            valve_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            valve_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[6]|| FlagManager.Instance.flags[7] || FlagManager.Instance.flags[8] || FlagManager.Instance.flags[9])
        {
            box_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            box_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[10])
        {
            gear1_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            gear1_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (FlagManager.Instance.flags[11])
        {
            gear2_bg.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
        else
        {
            gear2_bg.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

    }
}
