/*
 * When flag 8 is the selected item and this object is tapped, the item is spent (dimmed,
 * untappable, flag cleared). The first cabinet panel is swapped for the second cabinet view and
 * its push panels, and this object is destroyed so it can run only once.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Use_switch : MonoBehaviour, IPointerDownHandler
{
    public GameObject cabinet_panel1;
    public GameObject cabinet2;
    public GameObject main_cabinet;
    public GameObject push_panel_c;
    public GameObject push_panel_s;
    public GameObject item;
    public AudioClip itemuse;
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags[8] == true)
        {
            item.GetComponent<Image>().raycastTarget = false;
            item.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[8] = false;
            Soundmanager.instance.PlaySE(itemuse);
            cabinet_panel1.SetActive(false);
            cabinet2.SetActive(true);
            main_cabinet.SetActive(true);
            push_panel_c.SetActive(true);
            push_panel_s.SetActive(true);
            Destroy(gameObject);
            
        }
    }
}
