/*
 * Opens the detail view for the items in hand. Flags 1 to 11 each map to one view, in field order
 * from candle1_b to key_b. A set flag shows its view, activates canvas2 and hides move. A clear
 * flag hides its view. Several flags can be set at once, and then several views are shown
 * together. When no flag is set, every view is hidden and canvas2 and move are left as they were.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Open_itemabout6 : MonoBehaviour, IPointerDownHandler
{
    public GameObject canvas2;
    public GameObject candle1_b;
    public GameObject candle2_b;
    public GameObject candle3_b;
    public GameObject siori1_b;
    public GameObject siori2_b;
    public GameObject tboxkey_b;
    public GameObject pliers_b;
    public GameObject switch_b;
    public GameObject hummer_b;
    public GameObject photo_b;
    public GameObject key_b;
    public GameObject move;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Each block both shows and hides, so views left open from an earlier tap are brought in
        // line with the current flags.
        if (FlagManager.Instance.flags[1])
        {
            candle1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            candle1_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[2])
        {
            candle2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            candle2_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[3])
        {
            candle3_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            candle3_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[4])
        {
            siori1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            siori1_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[5])
        {
            siori2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            siori2_b.SetActive(false);
        }

        // flags[6] is set by Get_tboxkey_r6 when candle3 is traded; flags[7] is the pliers that
        // Get_switch spends.
        if (FlagManager.Instance.flags[6])
        {
            tboxkey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            tboxkey_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[7])
        {
            pliers_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            pliers_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[8])
        {
            switch_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            switch_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[9])
        {
            hummer_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            hummer_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[10])
        {
            photo_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            photo_b.SetActive(false);
        }

        // flags[11] is the key that Door_open_r6 checks and spends; flags[10] is the photo that
        // Get_key_r6 spends.
        if (FlagManager.Instance.flags[11])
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
}
