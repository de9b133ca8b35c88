/*
 * OK button for a four-digit lock on the shelf. A tap plays the panel sound and flashes the button
 * at 0.2 alpha for 0.1 seconds, then compares the four Panel_number digits. On a match it plays
 * the unlock sound, retires both memo items from the inventory, hides the digit panels, shows
 * move_shelf2_box and destroys itself. On a mismatch nothing else changes, so the digits stay as
 * entered.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Shelf2_num_ok : MonoBehaviour, IPointerDownHandler
{
    public Panel_number number_1, number_2, number_3, number_4;
    public GameObject num_1, num_2, num_3,num_4, move_shelf2_box, memo1, memo2;
    public AudioClip panel, boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numberok");
    }

    private IEnumerator numberok()
    {
        Soundmanager.instance.PlaySE(panel);    //SEを再生
        this.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.2f);  //ボタンを薄く表示する
        yield return new WaitForSeconds(0.1f);
        // Alpha 0 hides the button again, so the flash is the only feedback the player sees.
        this.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0f); //元に戻す

        if (number_1.number == 8 && number_2.number == 6 && number_3.number == 8 && number_4.number == 9)  //番号が8689の時
        {
            Soundmanager.instance.PlaySE(boxkey);    //SEを再生

            //メモを表示しない
            memo1.GetComponent<Image>().raycastTarget = false;
            // The memo slots get the same used-up treatment as other items: no raycasts, half
            // alpha, and their flags 6 and 7 cleared.
            memo1.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[6] = false;

            memo2.GetComponent<Image>().raycastTarget = false;
            memo2.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[7] = false;

            num_1.SetActive(false);
            num_2.SetActive(false);
            num_3.SetActive(false);
            num_4.SetActive(false);
            move_shelf2_box.SetActive(true);
            // Destroying the button stops any further code checks once the box is open.
            Destroy(gameObject);
        }
    }
}
