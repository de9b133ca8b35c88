/*
 * The step after Use_driver. With flag 5 set, it uses up the valve, swaps cabinet3open2 and valve2
 * for cabinet3open3 and valve3, and starts valve_anime. Then it destroys itself. Showing
 * kitchen_valve3 is what lets Sink_water turn the water on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_valve : MonoBehaviour, IPointerDownHandler
{
    public GameObject kitchen_cabinet3open2;
    public GameObject kitchen_cabinet3open3;
    public GameObject kitchen_valve2;
    public GameObject kitchen_valve3;

    public GameObject valve;
    public GameObject valve_anime;

    public AudioClip itemuse;
    public void OnPointerDown(PointerEventData eventData)
    {
        // Without flag 5 a tap has no effect, and this object stays active.
        if (FlagManager.Instance.flags[5])
        {
            valve.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            valve.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            FlagManager.Instance.flags[5] = false;

            Soundmanager.instance.PlaySE(itemuse);

            kitchen_cabinet3open2.SetActive(false);
            kitchen_cabinet3open3.SetActive(true);
            kitchen_valve2.SetActive(false);
            kitchen_valve3.SetActive(true);

            valve_anime.SetActive(true);

            Destroy(this.gameObject);
        }
    }
}
