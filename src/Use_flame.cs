/*
 * Advances the items in hand on tap. If flags[1] is set, candle1 becomes candle2 (flags[2]) and,
 * ten seconds later, candle3. If flags[4] is set, siori1 becomes siori2 (flags[5]). Each case
 * opens canvas2, hides move, and hides every other view so only the new item's view is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Use_flame : MonoBehaviour, IPointerDownHandler
{
    public GameObject siori1;
    public GameObject siori2;
    public GameObject candle1;
    public GameObject candle2;
    public GameObject candle3;
    public GameObject canvas2;
    public GameObject candle1_b;
    public GameObject candle2_b;
    public GameObject candle3_b;
    public GameObject siori1_b;
    public GameObject siori2_b;
    public GameObject tboxkey_b;
    public GameObject pliers_b;
    public GameObject switch_b;
    public GameObject hummer_b;
    public GameObject photo_b;
    public GameObject key_b;
    public GameObject move;

    public void OnPointerDown(PointerEventData eventData)
    {
        // The coroutine runs to its first yield before the flags[4] check below. If flags[1] and
        // flags[4] are both set, one tap advances both, and siori2_b ends up as the view shown.
        StartCoroutine("flame");

        if (FlagManager.Instance.flags[4])
        {
            FlagManager.Instance.flags[4] = false;
            FlagManager.Instance.flags[5] = true;

            siori1.SetActive(false);
            siori2.SetActive(true);

            canvas2.SetActive(true);
            siori2_b.SetActive(true);
            move.SetActive(false);

            candle1_b.SetActive(false);
            candle2_b.SetActive(false);
            candle3_b.SetActive(false);
            siori1_b.SetActive(false);
            tboxkey_b.SetActive(false);
            pliers_b.SetActive(false);
            switch_b.SetActive(false);
            hummer_b.SetActive(false);
            photo_b.SetActive(false);
            key_b.SetActive(false);
        }
    }

    IEnumerator flame()
    {
        if (FlagManager.Instance.flags[1] )
        {
            FlagManager.Instance.flags[1] = false;
            FlagManager.Instance.flags[2] = true;

            candle1.SetActive(false);
            candle2.SetActive(true);
            canvas2.SetActive(true);
            candle2_b.SetActive(true);
            move.SetActive(false);

            candle1_b.SetActive(false);
            candle3_b.SetActive(false);
            siori1_b.SetActive(false);
            siori2_b.SetActive(false);
            tboxkey_b.SetActive(false);
            pliers_b.SetActive(false);
            switch_b.SetActive(false);
            hummer_b.SetActive(false);
            photo_b.SetActive(false);
            key_b.SetActive(false);

            // The ten-second wait runs while play goes on; disabling or destroying this object
            // stops the coroutine before candle3 appears.
            yield return new WaitForSeconds(10f);

            FlagManager.Instance.flags[2] = false;

            candle2.SetActive(false);
            candle3.SetActive(true);

            // The view is swapped only if candle2_b is still open; otherwise the open views are
            // left alone.
            if (candle2_b.activeInHierarchy)
            {
                candle2_b.SetActive(false);
                candle3_b.SetActive(true);
            }
        }
    }

}
