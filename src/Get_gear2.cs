/*
 * On a tap, greys box4's image and turns off its raycasts, then clears flag 9 and plays the pickup
 * sound. It reveals gear2 and switches the detail image from box4open_b to box2open_b. Finally it
 * destroys itself, so it can fire only once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Get_gear2 : MonoBehaviour, IPointerDownHandler
{


    public GameObject box4;//消す
    public GameObject box4open_b;
    public GameObject box2open_b;
    public GameObject gear2;//取る物

    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {
        box4.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
        box4.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

        FlagManager.Instance.flags[9] = false;

        Soundmanager.instance.PlaySE(itemget);

        gear2.SetActive(true);
        box2open_b.SetActive(true);
        box4open_b.SetActive(false);
        Destroy(this.gameObject);
    }
}
