/*
 * While flag 6 is set, each press moves the camera another 10 units up its y axis.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Use_r3_light : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[6])
        {
            maincamera.transform.Translate(0, 10, 0);
        }
    }
}
