/*
 * For each of flags 1 to 3 that is set, a press dims the matching coin image, clears its flag,
 * plays kachi and shows the left, centre or right table_box object. These objects stay active, so
 * coins can go in over several presses. Once all three are active, move_table_boxopen appears and
 * this object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_coin : MonoBehaviour, IPointerDownHandler
{
    public GameObject coin1;
    public GameObject coin2;
    public GameObject coin3;
    public GameObject table_box_l;
    public GameObject table_box_c;
    public GameObject table_box_r;
    public GameObject move_table_boxopen;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[1])
        {
            coin1.GetComponent<Image>().raycastTarget = false;
            coin1.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[1] = false;
            Soundmanager.instance.PlaySE(kachi);
            table_box_l.SetActive(true);
        }
        if (FlagManager.Instance.flags[2])
        {
            coin2.GetComponent<Image>().raycastTarget = false;
            coin2.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[2] = false;
            Soundmanager.instance.PlaySE(kachi);
            table_box_c.SetActive(true);
        }
        if (FlagManager.Instance.flags[3])
        {
            coin3.GetComponent<Image>().raycastTarget = false;
            coin3.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[3] = false;
            Soundmanager.instance.PlaySE(kachi);
            table_box_r.SetActive(true);
        }
        // activeInHierarchy also requires every parent to be active, so an inactive parent keeps
        // this check false even with all three boxes shown.
        if(table_box_l.activeInHierarchy && table_box_c.activeInHierarchy && table_box_r.activeInHierarchy)
        {
            move_table_boxopen.SetActive(true);
            Destroy(gameObject);
        }
    }
}
