/*
 * Every frame, brightens or dims eight inventory background images based on FlagManager flags 1 to
 * 9. An image shows at full colour while its flag is true and at half brightness otherwise. Flags
 * 5 and 6 both control the light image. Nothing is cached, so each frame runs one GetComponent
 * lookup per image.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgManager3 : MonoBehaviour
{
    /// <summary>
    /// Each of these objects needs a UI Image component; without one, GetComponent returns null and
    /// setting its colour throws an error every frame.
    /// </summary>
    public GameObject coin1_bg,coin2_bg,coin3_bg,battery_bg,light_bg,book_bg,tboxkey_bg,key_bg;

        // Start is called before the first frame update
    void Start()
    {
        
    }
    
    // Update is called once per frame
    void Update()
    {
        //コインをとっていたら色が明るくなる
        if(FlagManager.Instance.flags[1] == true)
        {
            // White (1,1,1,1) leaves the sprite as drawn, while (0.5,0.5,0.5,1) halves each RGB
            // channel but keeps the image fully opaque.
            coin1_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            coin1_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        if(FlagManager.Instance.flags[2] == true)
        {
            coin2_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            coin2_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        if(FlagManager.Instance.flags[3] == true)
        {
            coin3_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            coin3_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        if(FlagManager.Instance.flags[4] == true)
        {
            battery_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            battery_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        // The light image stays bright while flag 5 or flag 6 is true, and dims only when both are
        // false.
        if(FlagManager.Instance.flags[5] == true || FlagManager.Instance.flags[6] == true)
        {
            light_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            light_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        if(FlagManager.Instance.flags[7] == true)
        {
            book_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            book_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        if(FlagManager.Instance.flags[8] == true)
        {
            tboxkey_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            tboxkey_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
        // Flag 9 is the highest index read here, so FlagManager's flags array must hold at least
        // ten entries.
        if(FlagManager.Instance.flags[9] == true)
        {
            key_bg.GetComponent<Image>().color = new Color(1,1,1,1);
        } else
        {
            key_bg.GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
        }
    }

}
