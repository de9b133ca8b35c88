/*
 * On a press, moves the main camera 10 units down along its local axes, changing the view, and
 * plays the kinko sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_kinko_open : MonoBehaviour,IPointerDownHandler
{   public GameObject maincamera;
    public AudioClip kinko;

     public void OnPointerDown(PointerEventData eventData){
        maincamera.transform.Translate(0, -10, 0);
        Soundmanager.instance.PlaySE(kinko);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
