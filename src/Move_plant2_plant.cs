/*
 * On a press, moves the main camera 20 units up along its local axes, twice the first plant's
 * offset, and plays the plant sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_plant2_plant: MonoBehaviour,IPointerDownHandler
{  public GameObject maincamera;
   public AudioClip plant;

     public void OnPointerDown(PointerEventData eventData){
        maincamera.transform.Translate(0, 20, 0);
        Soundmanager.instance.PlaySE(plant);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
