/*
 * A room button of the room select screen: shown once the door before it has saved the room's
 * mark (PlayerPrefs "main" + room; room 1 always), and a tap fades into that room.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Room_select : MonoBehaviour, IPointerDownHandler
{
    public int room;

    void Start()
    {
        if (room > 1 && PlayerPrefs.GetInt("main" + room) != 1)
        {
            gameObject.SetActive(false);
        }
    }

    //クリックで部屋へ
    public void OnPointerDown(PointerEventData eventData)
    {
        FadeManager.Instance.LoadLevel("Room" + room, 2f);
    }
}
