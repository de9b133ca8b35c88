/*
 * On tap, spends the item tracked by flag 5. It dims the brush icon, plays a sound, waits a
 * second, then shows both picture objects and removes itself. Without flag 5 the tap does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.EventSystems;


public class Use_brush : MonoBehaviour, IPointerDownHandler
{

    public GameObject pict2;
    public GameObject pict_apple2;
    public GameObject brush;
    public AudioClip sweep;



    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("use");
    }
    //ギミック
    IEnumerator use()
    {
        if (FlagManager.Instance.flags[5])
        {
            //絵柄変更
            brush.GetComponent<Image>().raycastTarget = false;
            brush.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            //フラグ初期化
            FlagManager.Instance.flags[5] = false;
            //SE
            Soundmanager.instance.PlaySE(sweep);
            // The flag is already cleared at this point, so taps during this one-second wait skip
            // the if and cannot start a second run.
            yield return new WaitForSeconds(1);
            Soundmanager.instance.PlaySE(null);
            //絵柄表示
            pict2.SetActive(true);
            pict_apple2.SetActive(true);
            Destroy(this.gameObject);
        }
    }
}
