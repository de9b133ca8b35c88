/*
 * Red switch for the aroma light. Each tap flips color_r between 0 and 1, slides the switch 0.4
 * units up when turning on and down when turning off, and rebuilds the light colour from this red
 * value, the green held by Switch_aroma_r and the blue held by Switch_aroma_l, at 0.4 alpha.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class Switch_aroma_c : MonoBehaviour, IPointerDownHandler
{

    public GameObject aroma_light, aroma_switch_c;
    public Switch_aroma_l Color_b; //他ファイルからの変数を取り込む
    public Switch_aroma_r Color_g;
    public AudioClip kachi;
    /// <summary>
    /// This value stays at 0 or 1, and the switch's starting pose in the scene must match it, or up
    /// and down end up swapped.
    /// </summary>
    public int color_r;

    public void OnPointerDown(PointerEventData eventData)
    {
        //rに赤、緑、青、透明の情報を変数に格納して、spriterendere.colorに入れる
        //lのSwitch_aroma_l型を取り込み、switchを押すと、赤色と青色のrgbを変更する
        if (color_r == 0)
        {
            aroma_switch_c.transform.Translate(0.0f,0.4f, 0.0f);
            color_r = 1;
            // For example, red 1, green 0 and blue 1 give the colour (1, 0, 1, 0.4).
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(color_r, Color_g.color_g, Color_b.color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
        else
        {
            aroma_switch_c.transform.Translate(0.0f,-0.4f, 0.0f);
            color_r = 0;
            aroma_light.GetComponent<SpriteRenderer>().color = new Color(color_r, Color_g.color_g, Color_b.color_b, 0.4f);
            Soundmanager.instance.PlaySE(kachi);
        }
    }
}
