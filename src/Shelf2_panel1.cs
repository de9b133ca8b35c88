/*
 * Final button of a four-press shelf sequence whose progress lives in the number field of the
 * Shelf2_panel2 it references. Shelf2_panel2 sets the count to 1, Shelf2_panel5 moves 1 to 2,
 * Shelf2_panel4 moves 2 to 3, and a press here at 3 opens the shelf. Any out-of-order press resets
 * the count to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.EventSystems;


public class Shelf2_panel1 : MonoBehaviour, IPointerDownHandler
{
    public Shelf2_panel2 Number;
    public GameObject panel;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject panel4;
    public GameObject panel5;
    public GameObject panel6;
    public GameObject panel7;
    public GameObject panel8;
    public GameObject move_panel_shelf2open;
    public GameObject move_table_shelf2open;
    public GameObject move_table_shelf2;
    public GameObject umbrella;
    public AudioClip kachi;
    public AudioClip boxkey;
    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine is started by name, so renaming push breaks the lookup without a compile
        // error.
        StartCoroutine("push");
    }
    //ギミック
    IEnumerator push()
    {
        Soundmanager.instance.PlaySE(kachi);
        panel.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        panel.SetActive(false);
        if (Number.number == 3)
        {

            umbrella.GetComponent<Image>().raycastTarget = false;
            umbrella.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[2] = false;

            Soundmanager.instance.PlaySE(boxkey);
            move_panel_shelf2open.SetActive(true);
            move_table_shelf2open.SetActive(true);
            move_table_shelf2.SetActive(false);

            panel2.SetActive(false);
            panel3.SetActive(false);
            panel4.SetActive(false);
            panel5.SetActive(false);
            panel6.SetActive(false);
            panel7.SetActive(false);
            panel8.SetActive(false);

            // Removing this button ends the puzzle. The other buttons were hidden just above, so
            // no later press can change the count.
            Destroy(this.gameObject);


        }
        else
        {
            Number.number = 0;
        }
    }
}
