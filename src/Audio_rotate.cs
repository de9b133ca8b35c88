/*
 * Each click turns the knob 45 degrees clockwise through eight positions, from 0 down to -315, and
 * plays a click; Audio_ok reads angle to judge the puzzle.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Audio_rotate : MonoBehaviour, IPointerDownHandler
{
    //音楽器具を回転する処理
    public GameObject audio_knob;
    public int angle;
    public AudioClip kachi;

    //クリックでレバー回転
    public void OnPointerDown(PointerEventData eventData)
    {
        // Going down from -315 gives -360, which resets to 0. For example, -270 becomes -315 and
        // stays; the next click gives 0.
        angle -= 45;
        if (angle < -315)//左に(0)→右に(315)
        { 
            angle = 0;
        }
        audio_knob.transform.rotation = Quaternion.Euler(0, 0, angle);
        Soundmanager.instance.PlaySE(kachi);
    }
}
