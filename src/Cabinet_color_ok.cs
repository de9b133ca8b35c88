/*
 * Clicking the check button shows its pressed sprite for 0.2 s with a click sound, then compares
 * the three panel SpriteRenderer colours with fixed targets: cyan, magenta and green, each at
 * alpha 0.3. On a match it plays the unlock sound, hides the three colour objects, activates the
 * cabinet-open navigation and destroys itself. A wrong combination only runs the press animation
 * and leaves the button usable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet_color_ok : MonoBehaviour, IPointerDownHandler
{
    ////キャビネットのパネルに色がつく処理

    public GameObject cabinet_panel1, cabinet_panel2, cabinet_panel_1, cabinet_panel_2, cabinet_panel_3, color_1, color_2, color_3, move_cabinet_open1;
    public AudioClip kachi, boxkey;

    //クリックで色を確認
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("colorok");
    }

    private IEnumerator colorok()
    {
        cabinet_panel2.SetActive(true);
        cabinet_panel1.SetActive(false);
        Soundmanager.instance.PlaySE(kachi);
        yield return new WaitForSeconds(0.2f);
        cabinet_panel2.SetActive(false);
        cabinet_panel1.SetActive(true);
        //cabinet_panelに色がついてるかの確認
        if (cabinet_panel_1.GetComponent<SpriteRenderer>().color == new Color(0f, 1f, 1f, 0.3f) && cabinet_panel_2.GetComponent<SpriteRenderer>().color == new Color(1f, 0f, 1f, 0.3f) && cabinet_panel_3.GetComponent<SpriteRenderer>().color == new Color(0f, 1f, 0f, 0.3f))
        {
            // Reached only when all three colours match, including the 0.3 alpha. A panel set to
            // the right hue with a different alpha fails.
            Soundmanager.instance.PlaySE(boxkey);
            color_1.SetActive(false);
            color_2.SetActive(false);
            color_3.SetActive(false);
            move_cabinet_open1.SetActive(true);
            // Destroying the button removes the check, so the cabinet can't be solved twice.
            Destroy(gameObject);
        }
    }
}
