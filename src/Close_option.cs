/*
 * Hides the options canvas (canvas5) when this object is tapped; Open_option shows it again.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Close_option : MonoBehaviour, IPointerDownHandler
{ public GameObject canvas5;

    public void OnPointerDown(PointerEventData eventData)
    {
        canvas5.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
