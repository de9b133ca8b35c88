/*
 * Blue switch for the aroma light. Each tap flips color_b between 0 and 1, slides the switch 0.4
 * units up or down, and rebuilds the light colour from the red held by Switch_aroma_c, the green
 * held by Switch_aroma_r and this blue value, at 0.4 alpha.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class Switch_aroma_l : MonoBehaviour, IPointerDownHandler
{
    public GameObject aroma_light,aroma_switch_l;
    /// <summary>
    /// Despite its name, Color_r refers to the red switch, Switch_aroma_c, and Color_g to the green
    /// switch, Switch_aroma_r.
    /// </summary>
    public Switch_aroma_r Color_g; //他ファイルからの変数を取り込む
    public Switch_aroma_c Color_r;
    public AudioClip kachi;
    public int color_b;

    public void OnPointerDown(PointerEventData eventData)
    {
        //rに赤、緑、青、透明の情報を変数に格納して、spriterendere.colorに入れる
        //rの生成したSwitch_aroma_r型を読み込むことで、格納した赤と緑の情報を返して、青色と赤色だけ変更する
        if (color_b == 0)
        {
            aroma_switch_l.transform.Translate(0.0f, 0.4f, 0.0f);
            color_b = 1;
            // For example, with all three switches on, the light becomes (1, 1, 1, 0.4).
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(Color_r.color_r, Color_g.color_g, color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
        else
        {
            aroma_switch_l.transform.Translate(0.0f, -0.4f, 0.0f);
            color_b = 0;
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(Color_r.color_r, Color_g.color_g, color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
    }
}
