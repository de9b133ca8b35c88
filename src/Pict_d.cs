/*
 * Down arrow for the picture puzzle. It plays a sound, moves the camera up 10 and back after 0.1
 * s, then updates pictnum. Pict_l, Pict_r and Pict_u read and write this pictnum too. Only the
 * order down, left, right, down, up reaches 4 and then the removal in Pict_u.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Pict_d : MonoBehaviour, IPointerDownHandler
{
    /*絵画を見る処理
     パネルがある部屋に4つの絵画が切り替わり、
    4つ目の絵画が出たとき絵画を外すと
    裏に隠されていたメモと金庫を手に入れることが出来る
    また、外したことにより残っているメモ2-1と2-2を見ることが出来る*/
    public int pictnum;
    public GameObject maincamera;
    public AudioClip pictmove;

    //クリックで下に移動
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("pict_d");
    }

    private IEnumerator pict_d()
    {
        Soundmanager.instance.PlaySE(pictmove);
        // The camera goes to another view for 0.1 s and comes back, so the press shows as a brief
        // flash while the camera ends where it started.
        maincamera.transform.Translate(0, 10, 0);
        yield return new WaitForSeconds(0.1f);
        maincamera.transform.Translate(0, -10, 0);
        //絵画を0→3まで切り替わるループ
        if (pictnum == 0 || pictnum == 3)
        { 
            // From 0 this gives 1, the first correct step; from 3 it gives 4, which unlocks
            // Pict_u.
            pictnum++;
        }
        else
        {
            // Any other value, for example 1, 2 or 4, restarts at 1. A wrong down press therefore
            // still counts as a fresh first step.
            pictnum = 1;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
