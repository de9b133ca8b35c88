/*
 * One of the two cabinet code buttons. It flashes cabinet_panel_c for 0.2 seconds and holds the
 * step counter that Push_panel_s reads and advances.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Push_panel_c : MonoBehaviour, IPointerDownHandler
{
    public int number;

    public GameObject cabinet_panel_c;

    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("panel_c");
    }

    IEnumerator panel_c()
    {
        Soundmanager.instance.PlaySE(kachi);
        cabinet_panel_c.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        cabinet_panel_c.SetActive(false);

        // This button is accepted only at step 3, which moves to 4. Any other value restarts the
        // code at 1.
        if (number == 3)
        {
            number++;
        }
        else
        {
            number = 1;
        }
    }
}
