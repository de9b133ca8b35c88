/*
 * On tap, spends the item tracked by flag 6. The knob icon is dimmed and made unclickable, the
 * flag is cleared, and the knob and door objects are shown before this target destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Use_knob : MonoBehaviour, IPointerDownHandler
{

    public GameObject main_knob;
    public GameObject door2;
    public GameObject knob;
    public GameObject door_open;
    public AudioClip itemuse;



    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[6])
        {
            //絵柄変更
            knob.GetComponent<Image>().raycastTarget = false;
            // Half alpha marks the icon as used; with raycastTarget off it no longer receives
            // pointer events.
            knob.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            //フラグ初期化
            FlagManager.Instance.flags[6] = false;
            //効果音
            Soundmanager.instance.PlaySE(itemuse);

            main_knob.SetActive(true);
            door2.SetActive(true);
            door_open.SetActive(true);
            Destroy(this.gameObject);

        }
    }
}
