/*
 * Down button for the alp_r dial: a press plays a click, flashes the sprite, then steps the letter
 * code down one and shows it; Alp_r_u and Alp_ok read this same field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Alp_r_d : MonoBehaviour, IPointerDownHandler
{
    public int alp_r;
    public GameObject alp_r_text;

    public AudioClip pi;
    void Start()
    {
        // Start always resets the dial to 65, 'A'.
        alp_r = 65;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_r_d");
    }

    IEnumerator alp_r_d()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
        // Wraps below 'A': 65 minus one is 64, which is replaced by 90, 'Z'.
        if (--alp_r < 65)
        {
            alp_r = 90;
        }
        char alp_r_char = (char)alp_r;
        alp_r_text.GetComponent<Text>().text = alp_r_char.ToString();
    }
    // Update is called once per frame
    void Update()
    {

    }
}
