/*
 * When it is tapped while flag 7 is set, it hands that flag over to flag 8 and replaces box2open
 * with box3open in the scene. It then opens the item detail canvas with only box3open_b showing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Get_box3open : MonoBehaviour, IPointerDownHandler
{
    public GameObject box2open;
    public GameObject box3open;

    public GameObject canvas2; //出す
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

    public void OnPointerDown(PointerEventData eventData)
    {
        // Flag 7 is cleared before flag 8 is set, so a second tap finds flag 7 clear and does
        // nothing.
        if (FlagManager.Instance.flags[7])
        {
            FlagManager.Instance.flags[7] = false;
            FlagManager.Instance.flags[8] = true;

            box2open.SetActive(false);
            box3open.SetActive(true);

            // Every other detail image is turned off here, which hides whichever one was shown
            // before. move stays disabled while canvas2 is up.
            box3open_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
            skey_b.SetActive(false);
            memo1_b.SetActive(false);
            memo2_b.SetActive(false);
            driver_b.SetActive(false);
            valve_b.SetActive(false);
            box1_b.SetActive(false);
            box1open_b.SetActive(false);
            box2open_b.SetActive(false);
            box4_b.SetActive(false);
            box4open_b.SetActive(false);
            gear1_b.SetActive(false);
            gear2_b.SetActive(false);
        }
    }
}
