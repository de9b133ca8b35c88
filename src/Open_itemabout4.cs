/*
 * Opens the item detail view. For each of flags 1 to 11, it shows that flag's detail image when
 * the flag is set and hides it when clear. After that it always hides box1open_b and box4open_b.
 * For any set flag, canvas2 is shown and move is disabled. If no flag is set, canvas2 and move are
 * left as they were, and the view does not open.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Open_itemabout4 : MonoBehaviour, IPointerDownHandler
{
    public GameObject canvas2;//出す
    public GameObject skey_b;//ブラックアウト
    public GameObject memo1_b;
    public GameObject memo2_b;
    public GameObject driver_b;
    public GameObject valve_b;
    public GameObject box1_b;
    public GameObject box1open_b;
    public GameObject box2open_b;
    public GameObject box3open_b;
    public GameObject box4_b;
    public GameObject box4open_b;
    public GameObject gear1_b;
    public GameObject gear2_b;

    public GameObject move;
    public GameObject maincamera;

    public void OnPointerDown(PointerEventData eventData)
    {

        // The flags are checked one by one, so if several are set, all their images end up active
        // together. The map is 1 skey_b, 2 memo1_b, 3 memo2_b, 4 driver_b, 5 valve_b and 6 box1_b.
        if (FlagManager.Instance.flags[1])
        {
            skey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            skey_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[2])
        {
            memo1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo1_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[3])
        {
            memo2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            memo2_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[4])
        {
            driver_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            driver_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[5])
        {
            valve_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            valve_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[6])
        {
            box1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            box1_b.SetActive(false);
        }


        // Flag 7 maps to box2open_b and flag 8 to box3open_b. This matches Get_box3open, which
        // clears 7 and sets 8 when it turns box2open into box3open. Flags 9, 10 and 11 map to
        // box4_b, gear1_b and gear2_b.
        if (FlagManager.Instance.flags[7])
        {
            box2open_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            box2open_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[8])
        {
            box3open_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            box3open_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[9])
        {
            box4_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            box4_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[10])
        {
            gear1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            gear1_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[11])
        {
            gear2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            gear2_b.SetActive(false);
        }


        // These two images have no flag here, so each time the view opens they are forced off
        // whatever state they were in. Get_gear2 is one handler that changes them, turning
        // box4open_b off and box2open_b on.
        box1open_b.SetActive(false);
        box4open_b.SetActive(false);
    }

}
