/*
 * In one press, swaps bed_light1 for bed_light2, reveals tboxkey, dims light2 and makes it
 * unclickable, then destroys itself. It also clears flag 6, which stops Use_r3_light from moving
 * the camera.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Get_tboxkey : MonoBehaviour, IPointerDownHandler
{
    public GameObject bed_light1;
    public GameObject bed_light2;
    public GameObject tboxkey;
    public GameObject light2;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(itemget);
        bed_light1.SetActive(false); bed_light2.SetActive(true); tboxkey.SetActive(true);
        light2.GetComponent<Image>().raycastTarget = false;
        light2.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
        FlagManager.Instance.flags[6] = false;
        Destroy(gameObject);
    }
}
