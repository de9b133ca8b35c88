/*
 * Takes the pen: plays the pickup sound, swaps pen1 for pen2 and reveals the pen item.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_pen : MonoBehaviour,IPointerDownHandler
{  public GameObject pen1; 
   public GameObject pen2;
   public GameObject pen;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       pen1.SetActive(false);
       pen2.SetActive(true);
       pen.SetActive(true);
       // Removing just this component keeps the object shown but stops repeat pickups.
       Destroy(this);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
