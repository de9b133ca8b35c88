/*
 * Takes the USB from the opened shelf box: plays the pickup sound, swaps box2open1 for box2open2
 * and reveals usb.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_usb : MonoBehaviour,IPointerDownHandler
{  public GameObject shelf1_box2open1; 
   public GameObject shelf1_box2open2;
   public GameObject usb;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       shelf1_box2open1.SetActive(false);
       shelf1_box2open2.SetActive(true);
       usb.SetActive(true);
       // The whole GameObject is destroyed, removing both the script and its clickable area.
       Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
