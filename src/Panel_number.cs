/*
 * Steps a number dial up through 0 to 9 on each tap, with a brief flash; Panel_num_90 changes this
 * same field to step down.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;

public class Panel_number : MonoBehaviour, IPointerDownHandler
{
    public int number;
    public GameObject number_panel;

    public AudioClip panel;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numberpanel");
    }

    IEnumerator numberpanel()
    {
        Soundmanager.instance.PlaySE(panel);

        GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        if (++number > 9)
        {
            number = 0;
        }
        number_panel.GetComponent<Text>().text = number.ToString();
    }
}
