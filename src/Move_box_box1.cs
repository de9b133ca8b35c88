/*
 * Handles a press on the first box, where a coroutine picks one of three outcomes. If the skey
 * image is already unclickable, the camera moves 10 up with the open sound. If flag 8, set by
 * Item_skey, is on, the key is used up, the box sprite switches to open and get_gem2 appears.
 * Otherwise the camera moves up and back after 0.2 seconds with a locked sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Move_box_box1 : MonoBehaviour,IPointerDownHandler
{   public GameObject maincamera;
    public GameObject skey;
    public GameObject table_box1close;
    public GameObject table_box1open1;
    public GameObject get_gem2;
    public AudioClip boxclose;
    public AudioClip boxkey2;
    public AudioClip box2open;

    public void OnPointerDown(PointerEventData eventData){
       StartCoroutine("box1open");

    }
IEnumerator box1open(){
     // An unclickable skey means it was already spent, the state the next branch leaves it in, so
     // the box simply opens.
     if(skey.GetComponent<UnityEngine.UI.Image>().raycastTarget==false){
          maincamera.transform.Translate(0, 10, 0);
          Soundmanager.instance.PlaySE(box2open);
     }
         else if(FlagManager.Instance.flags[8]){
            skey.GetComponent<UnityEngine.UI.Image>().raycastTarget=false;
            skey.GetComponent<UnityEngine.UI.Image>().color = new Color(1, 1, 1, 0.5f);
            FlagManager.Instance.flags[8] = false;
            // The camera stays put here; the open sprite and get_gem2 appear in the current view.
            table_box1close.SetActive(false);
            table_box1open1.SetActive(true);
            get_gem2.SetActive(true);
            Soundmanager.instance.PlaySE(boxkey2);
          }else{
        // Moving up 10 and then down 10 leaves the camera where it started, giving a brief glimpse
        // with the locked sound.
        maincamera.transform.Translate(0, 10, 0); 
        Soundmanager.instance.PlaySE(boxclose);
        yield return new WaitForSeconds(0.2f);
        maincamera.transform.Translate(0, -10, 0); 
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
