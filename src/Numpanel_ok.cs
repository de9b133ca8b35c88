/*
 * Checks the safe code. After the same beep and 0.1 s flash as the digit panels, it compares the
 * left, centre and right values with 6, 2 and 3. On a match it waits 0.3 s, plays the unlock sound
 * and activates the open-box navigation. It then destroys the three digit panels and itself. A
 * wrong code only runs the flash, and the digits stay as they are for another try.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Numpanel_ok : MonoBehaviour, IPointerDownHandler
{
    //番号確認の処理
    public Numpanel_l Number_l;
    public Numpanel_c Number_c;
    public Numpanel_r Number_r;
    public GameObject move_box1open;
    public GameObject numpanel_l;
    public GameObject numpanel_c;
    public GameObject numpanel_r;
    public AudioClip pi;
    public AudioClip boxkey;

    //クリックで番号確認
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("numpanel_ok");
    }

    private IEnumerator numpanel_ok()
    {
        Soundmanager.instance.PlaySE(pi);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.2f);
        yield return new WaitForSeconds(0.1f);
        GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

        // The digits are read after the flash, when the click is checked. Each panel's own
        // coroutine only changes its digit after its own 0.1 s wait.
        if (Number_l.number_l == 6 && Number_c.number_c == 2 && Number_r.number_r == 3)
        {//番号確認
            yield return new WaitForSeconds(0.3f);
            Soundmanager.instance.PlaySE(boxkey);
            move_box1open.SetActive(true);
            // Removing the panels and this button locks the digits once the box is open, so the
            // code can't be entered again.
            Destroy(numpanel_l);
            Destroy(numpanel_c);
            Destroy(numpanel_r);
            Destroy(gameObject);
        }
    }

    void Update()
    {

    }
}
