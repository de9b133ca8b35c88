/*
 * On a pointer press, hides canvas2 and shows move. Repeated presses just apply the same two
 * states again.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Closeitemabout : MonoBehaviour,IPointerDownHandler
{   public GameObject canvas2;
    public GameObject move;

public void OnPointerDown(PointerEventData eventData){
         canvas2.SetActive (false);
         move.SetActive (true);                
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
