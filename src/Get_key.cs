/*
 * Takes the key from the opened safe: plays the pickup sound, swaps kinko_open1 for kinko_open2
 * and reveals key.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_key : MonoBehaviour,IPointerDownHandler
{  public GameObject kinko_open1; 
   public GameObject kinko_open2;
   public GameObject key;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget); 
       kinko_open1.SetActive(false);
       kinko_open2.SetActive(true);
       key.SetActive(true);
       // Destroying just this component leaves the sprite in place while ending further pickups.
       Destroy(this);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
