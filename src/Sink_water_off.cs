/*
 * Hides the sink, water and get_box3 objects on every tap and turns sound looping off.
 * kitchen_valve3 is left as it is, so Sink_water's next tap can turn the water on again.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Sink_water_off : MonoBehaviour, IPointerDownHandler
{
    public GameObject kitchen_sink2;
    public GameObject kitchen_water;
    public GameObject get_box3;

    public void OnPointerDown(PointerEventData eventData)
    {
        kitchen_sink2.SetActive(false);
        kitchen_water.SetActive(false);
        get_box3.SetActive(false);
        Soundmanager.instance.PlaySE(null);
        Soundmanager.instance.LoopSE(false);
    }
}
