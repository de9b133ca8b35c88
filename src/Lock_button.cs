/*
 * One button of a ten-button lock. A tap plays a click, shows its counterpart object `button` and
 * hides itself. It then checks whether all ten named buttons are active. If they are, it shifts
 * the camera 20 units along x and plays the unlock sound. It also swaps main and dining for their
 * second versions, hides move_dining_lock and shows open_diningcabinet.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Lock_button : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;

    public GameObject button1_1;
    public GameObject button2_1;
    public GameObject button3_2;
    public GameObject button4_2;
    public GameObject button5_2;
    public GameObject button6_2;
    public GameObject button7_2;
    public GameObject button8_1;
    public GameObject button9_2;
    public GameObject button10_1;
    public GameObject button;

    public GameObject main;
    public GameObject main2;
    public GameObject dining;
    public GameObject dining2;
    public GameObject move_dining_lock;
    public GameObject open_diningcabinet;
    public AudioClip kachi;
    public AudioClip keyopen;

    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(kachi);
        // The counterpart is shown and this object hidden before the check, so the tap that
        // completes the pattern is seen by that same check.
        button.SetActive(true);
        this.gameObject.SetActive(false);

        // activeInHierarchy also needs every parent to be active, so a button under a hidden
        // parent counts as off.
        if (button1_1.activeInHierarchy && button2_1.activeInHierarchy && button3_2.activeInHierarchy &&
            button4_2.activeInHierarchy && button5_2.activeInHierarchy && button6_2.activeInHierarchy &&
            button7_2.activeInHierarchy && button8_1.activeInHierarchy && button9_2.activeInHierarchy &&
            button10_1.activeInHierarchy
            )
        {
            maincamera.transform.Translate(20.0f, 0.0f, 0.0f);
            Soundmanager.instance.PlaySE(keyopen);

            main.SetActive(false);
            main2.SetActive(true);
            dining.SetActive(false);
            dining2.SetActive(true);
            move_dining_lock.SetActive(false);
            open_diningcabinet.SetActive(true);

        }

    }
}
