/*
 * On tap, spends the item tracked by flag 1. The pliers icon is dimmed and disabled, three
 * umbrella objects are shown, and the chain move target is hidden before this target destroys
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Use_pliers : MonoBehaviour, IPointerDownHandler
{
    public GameObject umbrella_chain2;
    public GameObject umbrella2;
    public GameObject get_umbrella;
    public GameObject move_umbrella_chain;
    public GameObject pliers;
    public AudioClip itemuse;


    public void OnPointerDown(PointerEventData eventData)
    {
        // Flag 1 is one of the three flags that keep the candle slot lit in BgManager6.
        if (FlagManager.Instance.flags[1])
        {
            //絵柄変更
            pliers.GetComponent<Image>().raycastTarget = false;
            pliers.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            //フラグ初期化
            FlagManager.Instance.flags[1] = false;
            //効果音
            Soundmanager.instance.PlaySE(itemuse);

            umbrella_chain2.SetActive(true);
            umbrella2.SetActive(true);
            get_umbrella.SetActive(true);
            // This is the only object switched off here; the other three are switched on.
            move_umbrella_chain.SetActive(false);
            Destroy(this.gameObject);

        }
    }
}
