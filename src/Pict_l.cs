using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Pict_l : MonoBehaviour, IPointerDownHandler
{
    /*絵画を見る処理
     パネルがある部屋に4つの絵画が切り替わり、
    4つ目の絵画が出たとき絵画を外すと
    裏に隠されていたメモと金庫を手に入れることが出来る
    また、外したことにより残っているメモ2-1と2-2を見ることが出来る*/
    public Pict_d Pictnum;
    public GameObject maincamera;
    public AudioClip pictmove;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    //クリックで左に移動
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("pict_l");
    }

    private IEnumerator pict_l()
    {
        Soundmanager.instance.PlaySE(pictmove);
        maincamera.transform.Translate(-20, 10, 0);
        yield return new WaitForSeconds(0.1f);
        maincamera.transform.Translate(20, -10, 0);
        //絵画を0→3まで切り替わるループ
        if (Pictnum.pictnum == 1)
        {
            Pictnum.pictnum++;
        }
        else
        {
            Pictnum.pictnum = 0;
        } 
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
