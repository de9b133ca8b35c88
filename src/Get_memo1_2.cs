/*
 * Writes on memo1_1 with the selected pen, turning it into memo1_2. Nothing happens unless flag 1,
 * which Item_pen sets, is true. In that case the pen is greyed out and made unclickable, the
 * selection moves from flag 2 to flag 3, and both memos and their _b counterparts are swapped.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_memo1_2 : MonoBehaviour,IPointerDownHandler
{   public GameObject memo1_1;
    public GameObject memo1_1_b;
    public GameObject memo1_2; 
    public GameObject memo1_2_b;
    public GameObject pen;
    public AudioClip memo1;

    public void OnPointerDown(PointerEventData eventData){
     if(FlagManager.Instance.flags[1]){    
     // With raycastTarget false the UI image receives no pointer events, so the spent pen can't be
     // selected again.
     pen.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
     pen.GetComponent<UnityEngine.UI.Image>().color = new Color(1, 1, 1, 0.5f);
       FlagManager.Instance.flags[1] = false;

     Soundmanager.instance.PlaySE(memo1);
     // Clearing flag 2 and setting flag 3 moves the selection onto the new memo1_2.
     FlagManager.Instance.flags[2] = false;
     FlagManager.Instance.flags[3] = true;
     memo1_2.SetActive(true);
     memo1_1.SetActive(false);
     memo1_2_b.SetActive(true);
     memo1_1_b.SetActive(false);
     }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
