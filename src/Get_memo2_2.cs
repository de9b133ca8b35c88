/*
 * Swaps memo2_1 and memo2_1_b for memo2_2 and memo2_2_b and plays the memo sound. It also moves
 * the selection from flag 4 to flag 5. No flag is checked first, so every press repeats all of
 * this.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Get_memo2_2 : MonoBehaviour,IPointerDownHandler
{   public GameObject memo2_1;
    public GameObject memo2_1_b;
    public GameObject memo2_2; 
    public GameObject memo2_2_b;
    public AudioClip memo2;


    public void OnPointerDown(PointerEventData eventData){
     
     Soundmanager.instance.PlaySE(memo2);
     FlagManager.Instance.flags[4] = false;
     FlagManager.Instance.flags[5] = true;
     memo2_2.SetActive(true);
     memo2_1.SetActive(false);
     memo2_2_b.SetActive(true);
     memo2_1_b.SetActive(false);
    
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
