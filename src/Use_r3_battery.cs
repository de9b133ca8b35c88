/*
 * When flag 4 is set, dims the battery image, makes it unclickable and clears the flag. It then
 * swaps light1 for light2 and light_battery2_b for light_battery3_b, and destroys itself. Without
 * the flag a press does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_r3_battery : MonoBehaviour, IPointerDownHandler
{
    public GameObject light_battery2_b; public GameObject light_battery3_b;
    public GameObject battery;
    public GameObject light1; public GameObject light2;
    public AudioClip itemuse;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[4])
        {
            battery.GetComponent<Image>().raycastTarget = false;
            battery.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[4] = false;
            Soundmanager.instance.PlaySE(itemuse);
            light1.SetActive(false); light2.SetActive(true);
            light_battery3_b.SetActive(true);light_battery2_b.SetActive(false);
            Destroy(gameObject);
        }
    }
}
