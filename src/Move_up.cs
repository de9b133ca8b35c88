/*
 * Moves the main camera 10 units up along its own local axes on each tap.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_up : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;
    public void OnPointerDown(PointerEventData eventData)
    {
        maincamera.transform.Translate(0, 10, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
