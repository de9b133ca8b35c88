/*
 * Picks up the gem from the plant: plays the pickup sound, swaps the plant sprite for its gemless
 * one and reveals gem1.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_gem1 : MonoBehaviour,IPointerDownHandler
{  public GameObject shelf1_plant2; 
   public GameObject shelf1_plant2_gemless;
   public GameObject gem1;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       shelf1_plant2.SetActive(false);
       shelf1_plant2_gemless.SetActive(true);
       gem1.SetActive(true);
       // Destroy(this) removes only this component, so the object stays but later presses do
       // nothing.
       Destroy(this);
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
