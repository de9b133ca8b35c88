/*
 * On a tap, shows the close-up for each inventory item whose flag (1 to 8) is set in FlagManager
 * and hides the close-ups of the rest. Any selected item also turns canvas2 on and the move object
 * off. Nothing here turns them back, so a tap with no flag set leaves them as they were. For flag
 * 7, the camera position decides which of two memo close-ups is shown.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class OpenAbout2 : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Flags map to close-ups: 1 battery_b, 2 parts_b_b, 3 parts_w_b, 4 skey_b, 5 driver_b, 6
    /// memo1_b, 7 memo2_b or memo3_b, 8 card_b.
    /// </summary>
    public GameObject canvas2, battery_b, parts_b_b, parts_w_b, skey_b, driver_b, memo1_b, memo2_b, memo3_b, card_b, move, maincamera;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Each flag is checked on its own, so if several were true at once, several close-ups
        // would show together.
        if (FlagManager.Instance.flags[1])
        {
            battery_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            battery_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[2])
        {
            parts_b_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            parts_b_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[3])
        {
            parts_w_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            parts_w_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[4])
        {
            skey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            skey_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[5])
        {
            driver_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            driver_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[6])
        {
            memo1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo1_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[7])
        {
            canvas2.SetActive(true);
            move.SetActive(false);
            //map2の時だけ別のメモを表示
            if (maincamera.transform.position == new Vector3(0, -10, -10) || maincamera.transform.position == new Vector3(0, -20, -10) || maincamera.transform.position == new Vector3(0, -30, -10))
            {
                memo3_b.SetActive(true);
                memo2_b.SetActive(false);
            } else
            {
                memo3_b.SetActive(false);
                memo2_b.SetActive(true);
            }
        }
        else
        {
            // When flag 7 is clear, both memo close-ups are hidden.
            memo2_b.SetActive(false);
            memo3_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[8])
        {
            card_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            card_b.SetActive(false);
        }
    }
}
