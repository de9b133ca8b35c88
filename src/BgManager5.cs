/*
 * Every frame, tints seven inventory background images from FlagManager flags. Each image is full
 * white when its flag is set and mid grey when it is clear. Flags 1 to 7 map in field order to
 * pliers_bg, umbrella_bg, skey_bg, light_bg, brush_bg, nob_bg and key_bg, so these indices must
 * mean the same items wherever those flags are written. Nothing is cached, so a flag changed
 * elsewhere shows up on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgManager5 : MonoBehaviour
{
    public GameObject pliers_bg;
    public GameObject umbrella_bg;
    public GameObject skey_bg;
    public GameObject light_bg;
    public GameObject brush_bg;
    public GameObject nob_bg;
    public GameObject key_bg;

    /// <summary>
    /// Runs once per frame while the component is enabled and has no change detection. Each block
    /// fetches the Image again and rewrites its colour even when it is already right.
    /// </summary>
    private void Update()
    {
        if (FlagManager.Instance.flags[1])
        {
            pliers_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            // 0.5 on each RGB channel with alpha 1 keeps the slot opaque but dimmed, which marks
            // an item that is not currently held.
            pliers_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }


        if (FlagManager.Instance.flags[2])
        {
            umbrella_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            umbrella_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }

        if (FlagManager.Instance.flags[3])
        {
            skey_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            skey_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }

        if (FlagManager.Instance.flags[4])
        {
            light_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            light_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }

        if (FlagManager.Instance.flags[5])
        {
            brush_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            brush_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }

        if (FlagManager.Instance.flags[6])
        {
            nob_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            nob_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }

        if (FlagManager.Instance.flags[7])
        {
            key_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 1f);

        }
        else
        {
            key_bg.GetComponent<UnityEngine.UI.Image>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
        }
    }
}
