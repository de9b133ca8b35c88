/*
 * On a press, moves the main camera 10 units down along its local axes, changing the view, and
 * plays box2open.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_box2open : MonoBehaviour,IPointerDownHandler
{  public GameObject maincamera;
   public AudioClip box2open;

     public void OnPointerDown(PointerEventData eventData){
        maincamera.transform.Translate(0, -10, 0);
        Soundmanager.instance.PlaySE(box2open);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
