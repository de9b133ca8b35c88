/*
 * Each press cycles button through 0 to 5 and sets the local y to posi. If it starts at state 0
 * with posi -1.5, y runs -0.5, 0.5, 1.5, 0.5, -0.5 and then back to -1.5. States 2 and 4 share a
 * height, as do states 1 and 5.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Cabinet4_button : MonoBehaviour, IPointerDownHandler
{
    public int button;
    public float posi;
    public AudioClip kachi;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (button == 0 || button == 1 || button == 2) { button++; posi++; }
        else if (button == 3 || button == 4) { button++; posi--; }
        else if (button == 5) { button = 0; posi = -1.5f; }
        Soundmanager.instance.PlaySE(kachi);
        transform.localPosition = new Vector3(transform.localPosition.x, posi, transform.localPosition.z);
    }
}
