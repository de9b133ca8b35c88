/*
 * Up button for the alp_l dial: it keeps no code itself but increments the field on the linked
 * Alp_l_d, so both buttons move one shared value and show it in the same text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Alp_l_u : MonoBehaviour , IPointerDownHandler
{
    public Alp_l_d Alp_l;
    public GameObject alp_l_text;

    public AudioClip pi;
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_l_d");
    }

    IEnumerator alp_l_d()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
        // Wraps past 'Z': 90 plus one is 91, which is reset to 65, 'A'.
        if (++Alp_l.alp_l > 90)
        {
            Alp_l.alp_l = 65;
        }
        char alp_l_char = (char)Alp_l.alp_l;
        alp_l_text.GetComponent<Text>().text = alp_l_char.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
