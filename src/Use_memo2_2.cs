/*
 * While flag 5 is set, a click moves the camera up 10 units, one room. Otherwise the click does
 * nothing, and the flag is left as it is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_memo2_2 : MonoBehaviour, IPointerDownHandler
{
    public GameObject maincamera;

    //クリックで移動
    public void OnPointerDown(PointerEventData eventData)
    {
        if(FlagManager.Instance.flags[5])
        {        
            maincamera.transform.Translate(0, 10, 0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
