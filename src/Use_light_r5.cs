/*
 * On tap, spends the item tracked by flag 4. It dims and disables the light icon, clears the flag,
 * plays a sound, shows the table and desk-lamp objects, then destroys this target. With flag 4
 * unset, nothing happens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Use_light_r5 : MonoBehaviour, IPointerDownHandler
{
    public GameObject table2;
    public GameObject main_desklamp;
    public GameObject table_desklamp2;
    public GameObject table_desklamp2_in2;
    public GameObject light_r5;
    public AudioClip itemuse;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Clearing flag 4 also dims the siori slot in BgManager6, unless flag 5 is still set.
        if (FlagManager.Instance.flags[4])
        {
            //絵柄変更
            light_r5.GetComponent<Image>().raycastTarget = false;
            light_r5.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            //フラグ初期化
            FlagManager.Instance.flags[4] = false;
            //効果音
            Soundmanager.instance.PlaySE(itemuse);

            table2.SetActive(true);
            main_desklamp.SetActive(true);
            table_desklamp2.SetActive(true);
            table_desklamp2_in2.SetActive(true);
            Destroy(this.gameObject);

        }
    }
}
