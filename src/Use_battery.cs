/*
 * Battery socket on the aroma device. A tap with flag 1 selected uses up the battery slot (no
 * raycasts, half alpha, flag cleared), plays the insert sound, swaps aroma_battery2 for
 * aroma_battery3, turns on aroma_light and destroys this socket.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;

public class Use_battery : MonoBehaviour, IPointerDownHandler
{
    public GameObject aroma_battery2, aroma_battery3, battery, aroma_light;
    public AudioClip batteryset;

    public void OnPointerDown(PointerEventData eventData)
    {
        //バッテリーを使うと、LEDが光る

        if (FlagManager.Instance.flags[1] == true)
        {
            //一度使ったバッテリーはできない
            battery.GetComponent<Image>().raycastTarget = false;
            battery.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[1] = false;

            Soundmanager.instance.PlaySE(batteryset); // SEを再生
            //バッテリーを差し込んだアイテム
            aroma_battery2.SetActive(false);
            aroma_battery3.SetActive(true);
            aroma_light.SetActive(true);
            // Because the socket destroys itself, this branch can run at most once.
            Destroy(gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
