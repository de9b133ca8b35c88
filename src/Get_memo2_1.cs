/*
 * Takes the paper from the sofa: plays the pickup sound, swaps sofa2 for its paperless sprite and
 * reveals memo2_1.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_memo2_1 : MonoBehaviour,IPointerDownHandler
{  public GameObject sofa2; 
   public GameObject sofa2_paperless;
   public GameObject memo2_1;
    public AudioClip itemget;

    public void OnPointerDown(PointerEventData eventData){
       Soundmanager.instance.PlaySE(itemget);
       sofa2.SetActive(false);
       sofa2_paperless.SetActive(true);
       memo2_1.SetActive(true);
       // Only this component is destroyed, leaving the object in place without its pickup.
       Destroy(this);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
