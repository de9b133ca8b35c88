/*
 * Picking up the second memo swaps the memo item: it clears flag 6, sets flag 7, shows memo2 and
 * hides memo1 and its view. It then picks which enlarged view to open from where the camera is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Get_memo2 : MonoBehaviour, IPointerDownHandler
{
    //メモ2を取る処理
    public GameObject memo1, memo1_b, memo2, memo2_b, memo3_b, maincamera;
    public AudioClip memo2s;

    //クリックでメモ2の入手
    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(memo2s);
        FlagManager.Instance.flags[6] = false;
        FlagManager.Instance.flags[7] = true;
        memo2.SetActive(true);
        memo1.SetActive(false);
        memo1_b.SetActive(false);
        // Camera positions reached by the 10-unit moves, y -10, -20 or -30 at z -10, open memo3_b.
        // Any other position opens memo2_b.
        if (maincamera.transform.position == new Vector3(0, -10, -10) || maincamera.transform.position == new Vector3(0, -20, -10) || maincamera.transform.position == new Vector3(0, -30, -10))
        { 
            memo3_b.SetActive(true);
        }
        else
        { 
            memo2_b.SetActive(true);
        }
    }
}
