/*
 * Each tap moves a sink to its next state, checking objects in priority order. Running water is
 * turned off and its loop stopped. Otherwise, with valve3 showing, water and get_box3 appear and
 * looping sound starts. Otherwise kitchen_sink2 is toggled with a valve sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Sink_water : MonoBehaviour ,IPointerDownHandler
{
    public GameObject kitchen_sink2;
    public GameObject kitchen_water;
    public GameObject kitchen_valve3;
    public GameObject get_box3;

    public AudioClip valve;
    public AudioClip water;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Water is tested before valve3 because both stay active once the water is on. With the
        // checks in the other order, a tap would never turn the water off.
        if (kitchen_water.activeInHierarchy)
        {
            Soundmanager.instance.LoopSE(false);
            Soundmanager.instance.PlaySE(valve);
            kitchen_water.SetActive(false);
            get_box3.SetActive(false);

        }
        else if(kitchen_valve3.activeInHierarchy)
        {
            Soundmanager.instance.LoopSE(true);
            Soundmanager.instance.PlaySE(water);
            kitchen_water.SetActive(true);
            get_box3.SetActive(true);
        }
        else if(kitchen_sink2.activeInHierarchy)
        {
            Soundmanager.instance.PlaySE(valve);
            kitchen_sink2.SetActive(false);
        }
        else
        {
            Soundmanager.instance.PlaySE(valve);
            kitchen_sink2.SetActive(true);
        }
    }
}
