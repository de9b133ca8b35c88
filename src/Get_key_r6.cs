/*
 * Reveals the key on tap without checking any flag. The photo item, flags[10], is greyed out, made
 * untappable and spent, bricks_open2 and key appear, and the tapped object is destroyed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Get_key_r6 : MonoBehaviour, IPointerDownHandler
{
    public GameObject bricks_open2;
    public GameObject key;
    public GameObject photo;

    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {
        Soundmanager.instance.PlaySE(itemget);
        photo.GetComponent<Image>().raycastTarget = false;
        photo.GetComponent<Image>().color = new Color(1, 1, 1, 0.5f);

        FlagManager.Instance.flags[10] = false;

        bricks_open2.SetActive(true);
        key.SetActive(true);
        Destroy(gameObject);
    }
}
