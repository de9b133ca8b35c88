/*
 * Up arrow for the picture puzzle, and the step that solves it. It moves the camera up 20 and back
 * with a sound. If the shared pictnum is 4 (down, left, right, down), it removes the picture and
 * shows the safe. It also greys out memo1_1 and memo1_2 and clears flags 2 and 3, activates the
 * safe navigation and swaps main for main2. It then destroys the other three arrows and itself;
 * any other value resets pictnum to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Pict_u : MonoBehaviour, IPointerDownHandler
{
    /*絵画を見る処理
     パネルがある部屋に4つの絵画が切り替わり、
    4つ目の絵画が出たとき絵画を外すと
    裏に隠されていたメモと金庫を手に入れることが出来る
    また、外したことにより残っているメモ2-1と2-2を見ることが出来る*/
    public Pict_d Pictnum;
    public GameObject maincamera, pict, kinko, memo1_1, memo1_2, move_kinko_alp, move_pict_l, move_pict_r, move_pict_d, main, main2;
    public AudioClip pictmove, pictremove;

    //クリックで絵画を外す
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("pict_u");
    }

    private IEnumerator pict_u()
    {
        Soundmanager.instance.PlaySE(pictmove);
        maincamera.transform.Translate(0, 20, 0);
        yield return new WaitForSeconds(0.1f);
        maincamera.transform.Translate(0, -20, 0);
        //絵画を0→3まで切り替わるループ
        if (Pictnum.pictnum == 4)
        {
            // pictnum 4 is set only by Pict_d after the third correct step.
            Soundmanager.instance.PlaySE(pictremove);
            pict.SetActive(false);
            kinko.SetActive(true);
            // Turning off raycastTarget, halving alpha and clearing flags 2 and 3 marks both memos
            // as used, so they can't be selected again.
            memo1_1.GetComponent<Image>().raycastTarget = false;
            memo1_1.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[2] = false;
            memo1_2.GetComponent<Image>().raycastTarget = false;
            memo1_2.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[3] = false;
            move_kinko_alp.SetActive(true);
            main.SetActive(false);
            main2.SetActive(true);
            // Destroying all four arrows ends the puzzle, so pictnum can no longer change and the
            // removal can't run twice.
            Destroy(move_pict_d);
            Destroy(move_pict_l);
            Destroy(move_pict_r);
            Destroy(gameObject);
        }
        else
        {
            // A wrong up press, or one made too early, sends the sequence back to the start.
            Pictnum.pictnum = 0;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
