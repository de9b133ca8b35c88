/*
 * Steps a letter dial forward through A to Z on each tap, with a brief flash.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Panel_alp_az : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Character code of the shown letter, kept between 65 and 90; Panel_alp_za changes this same
    /// field to step backwards.
    /// </summary>
    public int alp;
    public GameObject alp_text;
    public AudioClip panel;
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_az");
    }

    IEnumerator alp_az()
    {
        Soundmanager.instance.PlaySE(panel);
        GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0.2f);
        // The letter changes only after the flash, so each tap takes effect about 0.1 s late.
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // Wraps past the end: 90 becomes 91, fails the check and resets to 65, so Z is followed by
        // A.
        if (++alp > 90)
        {
            alp = 65;
        }
        char alp_char = (char)alp;
        alp_text.GetComponent<Text>().text = alp_char.ToString();
    }
}
