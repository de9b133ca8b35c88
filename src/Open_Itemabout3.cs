/*
 * Each of flags 1 to 9 shows or hides one detail object, in order: coin1_b, coin2_b, coin3_b,
 * battery_b, light1_b, light2_b, book1_b, tboxkey_b and key_b. canvas2 opens and move hides only
 * when at least one of these flags is set; with none set, the press just hides the nine objects.
 * book2_b and the three light_battery objects are hidden on every press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Open_Itemabout3 : MonoBehaviour, IPointerDownHandler
{
    public GameObject canvas2;

    public GameObject coin1_b, coin2_b, coin3_b, battery_b,
                      light1_b, light2_b, light_battery1_b, light_battery2_b, light_battery3_b,
                      book1_b, book2_b, tboxkey_b, key_b;
    public GameObject move;
    public GameObject maincamera;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Example: with only flags 4 and 9 set, battery_b and key_b appear, the other seven hide,
        // canvas2 opens and move is hidden.
        if (FlagManager.Instance.flags[1])
        {
            coin1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { coin1_b.SetActive(false); }

        if (FlagManager.Instance.flags[2])
        {
            coin2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { coin2_b.SetActive(false); }

        if (FlagManager.Instance.flags[3])
        {
            coin3_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { coin3_b.SetActive(false); }

        if (FlagManager.Instance.flags[4])
        {
            battery_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { battery_b.SetActive(false); }

        if (FlagManager.Instance.flags[5])
        {
            light1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { light1_b.SetActive(false); }

        if (FlagManager.Instance.flags[6])
        {
            light2_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { light2_b.SetActive(false); }

        if (FlagManager.Instance.flags[7])
        {
            book1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { book1_b.SetActive(false); }

        if (FlagManager.Instance.flags[8])
        {
            tboxkey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { tboxkey_b.SetActive(false); }

        if (FlagManager.Instance.flags[9])
        {
            key_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else { key_b.SetActive(false); }

        // These four have no flag check here, so after any press they are hidden, whatever state
        // another script left them in.
        book2_b.SetActive(false);
        light_battery1_b.SetActive(false); light_battery2_b.SetActive(false); light_battery3_b.SetActive(false);
    }
}
