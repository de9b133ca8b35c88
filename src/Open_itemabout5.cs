/*
 * The same detail-view logic for room 5, with flags 1 to 7 mapped to pliers_b, umbrella1_b,
 * skey_b, light_b, brush_b, nob_b and key_b. That is the order BgManager5 uses for its tints. A
 * set flag shows its image, shows canvas2 and disables move, and a clear flag hides its image. If
 * no flag is set, canvas2 and move are left alone.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Open_itemabout5 : MonoBehaviour, IPointerDownHandler
{
    public GameObject canvas2;//出す
    public GameObject pliers_b;//ブラックアウト
    public GameObject umbrella1_b;
    public GameObject umbrella2_b;
    public GameObject skey_b;
    public GameObject light_b;
    public GameObject brush_b;
    public GameObject nob_b;
    public GameObject key_b;

    public GameObject move;
    public GameObject maincamera;

    public void OnPointerDown(PointerEventData eventData)
    {
        // Each check is independent, so several set flags leave several images active at once.
        if (FlagManager.Instance.flags[1])
        {
            pliers_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            pliers_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[2])
        {
            umbrella1_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            umbrella1_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[3])
        {
            skey_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            skey_b.SetActive(false);
        }

        if (FlagManager.Instance.flags[4])
        {
            light_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            light_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[5])
        {
            brush_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            brush_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[6])
        {
            nob_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            nob_b.SetActive(false);
        }


        if (FlagManager.Instance.flags[7])
        {
            key_b.SetActive(true);
            canvas2.SetActive(true);
            move.SetActive(false);
        }
        else
        {
            key_b.SetActive(false);
        }

        // umbrella2_b has no flag check and is forced off every time the view opens.
        umbrella2_b.SetActive(false);


    }

}
