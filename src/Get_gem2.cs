/*
 * Takes the gem from the opened box: plays the pickup sound, swaps box1open1 for box1open2 and
 * reveals gem2.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_gem2 : MonoBehaviour,IPointerDownHandler
{   public GameObject table_box1open1; 
   public GameObject table_box1open2;
   public GameObject gem2;
    public AudioClip itemget;

public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget); 
       table_box1open1.SetActive(false);
       table_box1open2.SetActive(true);
       gem2.SetActive(true);
       // Only this component is destroyed; the GameObject remains but ignores further presses.
       Destroy(this);
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
