/*
 * Takes the first memo from the opened box: plays the pickup sound, swaps box2open1 for box2open2
 * and reveals memo1_1.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_memo1_1 : MonoBehaviour,IPointerDownHandler
{  public GameObject table_box2open1; 
   public GameObject table_box2open2;
   public GameObject memo1_1;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       table_box2open1.SetActive(false);
       table_box2open2.SetActive(true);
       memo1_1.SetActive(true);
       // Only this component is removed, so the object stays visible but cannot give the memo
       // twice.
       Destroy(this);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
