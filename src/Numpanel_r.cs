/*
 * Each click plays a beep and flashes the panel at alpha 0.2 for 0.1 s. It then adds one to
 * number_r, wrapping from 9 back to 0, and writes the value to the linked Text. Numpanel_ok reads
 * number_r when checking the code.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Numpanel_r : MonoBehaviour, IPointerDownHandler
{
    //右側金庫数字パネルの処理
    public int number_r;
    public GameObject num_r;
    public AudioClip pi;

    //クリックで次の数字
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numpanel_r");
    }

    private IEnumerator numpanel_r()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

        //0～9のループ
        if (++number_r > 9)
        {
            // The pre-increment makes 9 turn into 10, which this resets to 0, so the digit stays
            // in 0–9.
            number_r = 0;
        }

        // The displayed text is written after the change. A starting value above 9 set in the
        // Inspector also resets to 0 on the first click.
        num_r.GetComponent<UnityEngine.UI.Text>().text = number_r.ToString();
    }

    void Update()
    {

    }
}
