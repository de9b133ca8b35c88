/*
 * Up button for the alp_r dial: it keeps no code itself but increments the field on the linked
 * Alp_r_d, so both buttons move one shared value and show it in the same text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Alp_r_u : MonoBehaviour , IPointerDownHandler
{
    public Alp_r_d Alp_r;
    public GameObject alp_r_text;
    public AudioClip pi;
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
        // Wraps past 'Z': 90 plus one is 91, which is reset to 65, 'A'.
        if (++Alp_r.alp_r > 90)
        {
            Alp_r.alp_r = 65;
        }
        char alp_r_char = (char)Alp_r.alp_r;
        alp_r_text.GetComponent<Text>().text = alp_r_char.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
