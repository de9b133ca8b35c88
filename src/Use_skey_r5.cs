/*
 * On tap, runs the trunk coroutine. With flag 3 set, the key is spent: its icon is dimmed, the
 * flag is cleared, the open view is shown and this target is removed. Otherwise a closed-box sound
 * plays and table_trunk2 flashes for 0.2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.EventSystems;


public class Use_skey_r5 : MonoBehaviour, IPointerDownHandler
{
    public GameObject table_trunk2;
    public GameObject skey;
    public GameObject move_trunk_open;
    public AudioClip boxclose;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Started by name, so the string must match the trunk method.
        StartCoroutine("trunk");
    }
    //ギミック
    IEnumerator trunk()
    {
        if (FlagManager.Instance.flags[3])
        {
            //絵柄を半透明に変更
            skey.GetComponent<Image>().raycastTarget = false;
            skey.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            //スイッチフラグを折る
            FlagManager.Instance.flags[3] = false;
            //効果音
            Soundmanager.instance.PlaySE(boxkey);
            //Boxオープン
            move_trunk_open.SetActive(true);
            Destroy(this.gameObject);
        }
        else
        {
            //Boxクローズ時の処理
            Soundmanager.instance.PlaySE(boxclose);
            table_trunk2.SetActive(true);
            // The flash repeats on every tap while flag 3 is unset, because this target is
            // destroyed only in the other branch.
            yield return new WaitForSeconds(0.2f);
            table_trunk2.SetActive(false);
        }
    }
}
