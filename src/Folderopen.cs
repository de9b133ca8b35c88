/*
 * On a press, swaps table2 for table3 and table_pc2_usb for table_pc3_usb. It then destroys its
 * own GameObject, so the swap can happen only once.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Folderopen : MonoBehaviour, IPointerDownHandler
{   
  public GameObject table2;
  public GameObject table3;
  public GameObject table_pc2_usb;
  public GameObject table_pc3_usb;

  public void OnPointerDown(PointerEventData eventData)
    {
        table2.SetActive(false);
        table3.SetActive(true);
        table_pc2_usb.SetActive(false);
        table_pc3_usb.SetActive(true);        
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
