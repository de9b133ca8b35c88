/*
 * On a press, moves the main camera 10 units up along its own local axes, changing the view, and
 * plays box1open.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_box1open : MonoBehaviour,IPointerDownHandler
{   public GameObject maincamera;
    public AudioClip box1open;

     public void OnPointerDown(PointerEventData eventData){
       maincamera.transform.Translate(0, 10, 0);
       Soundmanager.instance.PlaySE(box1open);
     
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
