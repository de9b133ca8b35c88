/*
 * Using the USB needs flag 6 set. It greys out and disables the USB item, clears the flag, and
 * swaps in the second table and the PC with the USB plugged in. After 0.5 s it plays the insert
 * sound, shows the second PC image and the opened folder, then destroys itself. Without flag 6 a
 * click has no effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_usb : MonoBehaviour, IPointerDownHandler
{
    /*パソコンに接続する処理
     USBを見つけて使用すると表示される*/
    public GameObject table_pc, table_pc_usb, table_pc2_usb, table, table2, usb, folderopen;
    public AudioClip usbin;
    
    //クリックでUSBを使用
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("use_usb");
    }

    private IEnumerator use_usb()
    {
        if (FlagManager.Instance.flags[6])
        {
            // Turning off raycastTarget and halving alpha marks the USB as used in the item bar.
            usb.GetComponent<Image>().raycastTarget = false;
            usb.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            FlagManager.Instance.flags[6] = false;
            table.SetActive(false);
            table2.SetActive(true);
            table_pc.SetActive(false);
            table_pc_usb.SetActive(true);
            // The plugged-in image shows for 0.5 s before the sound and the switch to the second
            // PC image.
            yield return new WaitForSeconds(0.5f);
            Soundmanager.instance.PlaySE(usbin);
            table_pc_usb.SetActive(false);
            table_pc2_usb.SetActive(true);
            folderopen.SetActive(true);
            // Destroying this object removes the click target, so the USB sequence can't run
            // again.
            Destroy(gameObject);
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
