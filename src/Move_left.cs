/*
 * Moves the main camera 20 units left along its own local axes on each tap.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_left : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;
    public void OnPointerDown(PointerEventData eventData)
    {
        maincamera.transform.Translate(-20, 0, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
