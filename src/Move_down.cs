/*
 * Moves the main camera 10 units down along its own local axes on each tap.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_down : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;
    public void OnPointerDown(PointerEventData eventData)
    {
        maincamera.transform.Translate(0, -10, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
