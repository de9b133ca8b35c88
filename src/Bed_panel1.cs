/*
 * Last button of the bed-table code. A tap plays a click and shows the pressed image for 0.1
 * seconds, then reads the counter on Bed_panel5. When the other buttons have raised it to 5, the
 * unlock sound plays, the camera moves and the opened arrow appears; otherwise the counter drops
 * to 0.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

public class Bed_panel1 : MonoBehaviour , IPointerDownHandler
{
    public Bed_panel5 Num;
    public GameObject bedtable_panel, bedtable_panel1, maincamera, move_bedtable_panel, move_bedtable_open;
    public AudioClip kachi, boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine is started by its name string, so renaming panel1 would stop this call
        // from finding it.
        StartCoroutine("panel1");
    }

    private IEnumerator panel1()
    {
        Soundmanager.instance.PlaySE(kachi);    //SEを再生
        bedtable_panel1.SetActive(true);　　//ボックスの表示切替
        bedtable_panel.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        bedtable_panel1.SetActive(false);
        bedtable_panel.SetActive(true);

        if (Num.num == 5) //ベッドテーブルの開閉の番号が月日の時
        {
            yield return new WaitForSeconds(0.2f);
            Soundmanager.instance.PlaySE(boxkey);    //SEを再生
            yield return new WaitForSeconds(0.2f);

            // Translate moves the camera 10 units up along its own axis; the button is then
            // destroyed so the unlocked table can't be triggered again.
            maincamera.transform.Translate(0f, 10f, 0f);    //カメラが上に移動
            move_bedtable_panel.SetActive(false);
            move_bedtable_open.SetActive(true); //矢印が出現
            Destroy(gameObject);
        }
        else
        {
            Num.num = 0;
        }
    }
}
