/*
 * On a press, moves the main camera 10 units down along its local axes, changing the view, and
 * plays the sofa sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_sofa2 : MonoBehaviour,IPointerDownHandler
{  public GameObject maincamera;
    public AudioClip sofa;

     public void OnPointerDown(PointerEventData eventData){
        maincamera.transform.Translate(0, -10, 0);
        Soundmanager.instance.PlaySE(sofa);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
