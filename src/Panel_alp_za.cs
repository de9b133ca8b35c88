/*
 * Steps the linked letter dial backward on tap, sharing its counter.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Panel_alp_za : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// The forward dial whose alp field this script changes, so both buttons move the same letter.
    /// </summary>
    public Panel_alp_az Alp;
    public GameObject alp_text;
    public AudioClip panel;
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_za");
    }

    IEnumerator alp_za()
    {
        Soundmanager.instance.PlaySE(panel);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // Wraps below the start: 65 becomes 64 and resets to 90, so A goes back to Z.
        if (--Alp.alp < 65)
        {
            Alp.alp = 90;
        }
        // Rapid taps start overlapping coroutines, and each applies its own step when its 0.1 s
        // wait ends.
        char alp_char = (char)Alp.alp;
        alp_text.GetComponent<Text>().text = alp_char.ToString();
    }
}
