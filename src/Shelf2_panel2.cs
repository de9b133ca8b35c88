/*
 * First button of the shelf sequence, and the holder of the shared step count that the other
 * Shelf2 buttons read and advance.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.EventSystems;

public class Shelf2_panel2 : MonoBehaviour, IPointerDownHandler
{
    public int number;
    public GameObject panel;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("push");
    }
    //ギミック
    IEnumerator push()
    {

        panel.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        panel.SetActive(false);
        //効果音
        Soundmanager.instance.PlaySE(kachi);
        // The count is set rather than incremented, so this press restarts the sequence at step 1
        // from any state.
        number = 1;
    }

}
