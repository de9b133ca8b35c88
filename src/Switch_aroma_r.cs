/*
 * Green switch for the aroma light. Each tap flips color_g between 0 and 1, slides the switch 0.4
 * units up or down, and rebuilds the light colour from the red held by Switch_aroma_c, this green
 * value and the blue held by Switch_aroma_l, at 0.4 alpha.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class Switch_aroma_r : MonoBehaviour, IPointerDownHandler
{
    public GameObject aroma_light,aroma_switch_r;
    public Switch_aroma_l Color_b; //他ファイルからの変数を取り込む
    public Switch_aroma_c Color_r;
    public AudioClip kachi;
    /// <summary>
    /// This value stays at 0 or 1; the other two switches read it as the green channel.
    /// </summary>
    public int color_g;

    public void OnPointerDown(PointerEventData eventData)
    {
        //rに赤、緑、青、透明の情報を変数に格納して、spriterendere.colorに入れる
        //bのSwitch_aroma_l型を取り込み、switchを押すと、赤色と緑色のrgbを変更する
        if (color_g == 0)
        {
            aroma_switch_r.transform.Translate(0.0f, 0.4f, 0.0f);
            color_g = 1;
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(Color_r.color_r, color_g, Color_b.color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
        else
        {
            aroma_switch_r.transform.Translate(0.0f, -0.4f, 0.0f);
            color_g = 0;
            // For example, turning green off while red and blue are on gives (1, 0, 1, 0.4).
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(Color_r.color_r, color_g, Color_b.color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
    }
}
