/*
 * On tap with flag 2 set, plays a sound, shows skey and pendantlamp2, and destroys this target.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Use_umbrella : MonoBehaviour, IPointerDownHandler
{

    public GameObject pendantlamp2;
    public GameObject skey;

    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData)
    {

        // Flag 2 is not cleared here; Shelf2_panel1 clears it when the shelf opens.
        if (FlagManager.Instance.flags[2])
        {
            //効果音
            Soundmanager.instance.PlaySE(itemget);

            skey.SetActive(true);
            pendantlamp2.SetActive(true);
            Destroy(this.gameObject);
        }
    }
}
