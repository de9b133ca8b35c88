/*
 * A colour button of the colour locks (room 2's cabinet, room 4's kitchen cabinet 1): each tap
 * colours its panel with the next of six colours, read by Cabinet_color_ok and Cabinet1_color_ok.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Color_panel : MonoBehaviour, IPointerDownHandler
{
    public GameObject panel;
    public AudioClip kachi;
    public int color;

    //クリックで次の色
    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(kachi);
        //赤、黄、緑、シアン、青、マゼンタのループ
        Color[] colors = { new Color(1, 0, 0, 0.3f), new Color(1, 1, 0, 0.3f), new Color(0, 1, 0, 0.3f),
            new Color(0, 1, 1, 0.3f), new Color(0, 0, 1, 0.3f), new Color(1, 0, 1, 0.3f) };
        color = color % 6 + 1;
        panel.GetComponent<SpriteRenderer>().color = colors[color - 1];
    }
}
