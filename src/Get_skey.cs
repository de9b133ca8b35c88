/*
 * Takes skey from the opened shelf box: plays the pickup sound, swaps box1open1 for box1open2 and
 * reveals skey.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_skey : MonoBehaviour,IPointerDownHandler
{  public GameObject shelf1_box1open1; 
   public GameObject shelf1_box1open2;
   public GameObject skey;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       shelf1_box1open1.SetActive(false);
       shelf1_box1open2.SetActive(true);
       skey.SetActive(true);
       // This destroys the whole GameObject, not just the component, so its clickable area goes
       // away too.
       Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
