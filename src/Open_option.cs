/*
 * Shows the options canvas (canvas5) when this object is tapped; Close_option hides it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class Open_option : MonoBehaviour, IPointerDownHandler
{
    public GameObject canvas5;

    public void OnPointerDown(PointerEventData eventData)
    {
        canvas5.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
