/*
 * Third button of the shelf sequence: it advances the shared count from 2 to 3, and resets it to 0
 * from any other value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.EventSystems;


public class Shelf2_panel4 : MonoBehaviour, IPointerDownHandler
{
    public Shelf2_panel2 Number;
    public GameObject panel;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("push");
    }
    //ギミック
    IEnumerator push()
    {
        Soundmanager.instance.PlaySE(kachi);
        panel.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        panel.SetActive(false);


        if (Number.number == 2)
        {
            // 3 is the value Shelf2_panel1 waits for before it opens the shelf.
            Number.number++;

        }
        else
        {
            Number.number = 0;
        }
    }
}
