/*
 * Acts only when dining_cabinetopen is active in the hierarchy. It then shows dining2 and
 * open_diningcabinet and hides the open view and both move_diningcabinet objects; at any other
 * time a press does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Close_cabinet : MonoBehaviour, IPointerDownHandler
{
    public GameObject dining2;
    public GameObject dining_cabinetopen;
    public GameObject open_diningcabinet;
    public GameObject move_diningcabinet1; public GameObject move_diningcabinet2;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (dining_cabinetopen.activeInHierarchy)
        {
            dining2.SetActive(true);dining_cabinetopen.SetActive(false);open_diningcabinet.SetActive(true);move_diningcabinet1.SetActive(false);move_diningcabinet2.SetActive(false);
        }
    }
}
