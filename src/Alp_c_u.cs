/*
 * Up button for the alp_c dial: it keeps no code itself but increments the field on the linked
 * Alp_c_d, so both buttons move one shared value and show it in the same text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Alp_c_u : MonoBehaviour , IPointerDownHandler
{
    public Alp_c_d Alp_c;
    public GameObject alp_c_text;

    public AudioClip pi;
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("alp_c_d");
    }

    IEnumerator alp_c_d()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0f);
        // Wraps past 'Z': 90 plus one is 91, which is reset to 65, 'A'.
        if (++Alp_c.alp_c > 90)
        {
            Alp_c.alp_c = 65;
        }
        char alp_c_char = (char)Alp_c.alp_c;
        alp_c_text.GetComponent<Text>().text = alp_c_char.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
