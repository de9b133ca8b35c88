/*
 * Uses the driver when flag 4 is set. It clears the flag, greys the inventory image and turns off
 * its raycasts. It then swaps cabinet3open1 and valve1 for their next versions and activates
 * use_valve. Finally it destroys itself, so it fires once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_driver : MonoBehaviour, IPointerDownHandler
{
    public GameObject kitchen_cabinet3open1;
    public GameObject kitchen_cabinet3open2;
    public GameObject kitchen_valve1;
    public GameObject kitchen_valve2;

    public GameObject driver;
    public GameObject use_valve;

    public AudioClip itemuse;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Without flag 4 a tap has no effect, and this object stays so it can be used later.
        if (FlagManager.Instance.flags[4])
        {
            driver.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            driver.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            FlagManager.Instance.flags[4] = false;

            Soundmanager.instance.PlaySE(itemuse);

            kitchen_cabinet3open1.SetActive(false);
            kitchen_cabinet3open2.SetActive(true);
            kitchen_valve1.SetActive(false);
            kitchen_valve2.SetActive(true);

            use_valve.SetActive(true);

            Destroy(this.gameObject);
        }
    }


}
