/*
 * Confirm button for a three-digit panel. If number1 to number3 hold 7, 3 and 0, it plays the
 * opening sound, hides the three panels and swaps the cabinet move object for its open version. It
 * then shifts the camera -10 on y and destroys itself. Any other combination only plays boxclose.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Open_cabinet2 : MonoBehaviour, IPointerDownHandler
{
    public Panel_number number1;
    public Panel_number number2;
    public Panel_number number3;

    public GameObject numpanel1;
    public GameObject numpanel2;
    public GameObject numpanel3;

    public GameObject move_cabinet_cabinet2;
    public GameObject move_cabinet_cabinet2open;

    public GameObject maincamera;

    public AudioClip boxclose;
    public AudioClip cabinetopen;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (number1.number == 7 && number2.number == 3 && number3.number == 0)
        {
            Soundmanager.instance.PlaySE(cabinetopen);

            numpanel1.SetActive(false);
            numpanel2.SetActive(false);
            numpanel3.SetActive(false);


            move_cabinet_cabinet2.SetActive(false);
            move_cabinet_cabinet2open.SetActive(true);

            maincamera.transform.Translate(0.0f, -10.0f, 0.0f);

            // Destroying the button after success stops the opening steps from running a second
            // time.
            Destroy(this.gameObject);
        }
        else
        {
            Soundmanager.instance.PlaySE(boxclose);
        }
    }
}
