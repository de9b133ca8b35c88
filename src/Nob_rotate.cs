/*
 * Each of four knobs turns by -45 degrees about z per tap. After each turn, the tapped knob reads
 * the public angle of all four knobs through angle1 to angle4, so that field is state the knobs
 * share. When all four match the solution, it turns off their colliders, waits, plays a sound and
 * activates the open-cabinet move objects.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

public class Nob_rotate : MonoBehaviour, IPointerDownHandler
{
    public GameObject nob1;
    public GameObject nob2;
    public GameObject nob3;
    public GameObject nob4;

    public Nob_rotate angle1;
    public Nob_rotate angle2;
    public Nob_rotate angle3;
    public Nob_rotate angle4;

    public GameObject move_cabinet_babinet1;
    public GameObject move_cabinet1_cabinet1open;
    public GameObject move_cabinet_cabinet1open;

    public float angle;

    public AudioClip kachi;
    public AudioClip boxkey;

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("nob");
    }

    IEnumerator nob()
    {
        // The angle steps through 0, -45 and so on down to -315. The next tap gives -360, which is
        // below -315 and resets to 0, so only eight values occur.
        angle -= 45.0f;
        if (angle < -315.0f)
        {
            angle = 0.0f;
        }
        transform.rotation = Quaternion.Euler(0.0f, 0.0f, angle);

        Soundmanager.instance.PlaySE(kachi);

        // Each knob accepts two angles 180 degrees apart, for example -90 or -270 for angle1.
        // Exact float comparison works because every value is a multiple of 45 reached by exact
        // subtraction.
        if (angle1.angle == -90.0f || angle1.angle == -270.0f)
        {
            if (angle2.angle == -45.0f || angle2.angle == -225.0f)
            {
                if (angle3.angle == -135.0f || angle3.angle == -315.0f)
                {
                    if (angle4.angle == -45.0f || angle4.angle == -225.0f)
                    {

                        nob1.GetComponent<CircleCollider2D>().enabled = false;
                        nob2.GetComponent<CircleCollider2D>().enabled = false;
                        nob3.GetComponent<CircleCollider2D>().enabled = false;
                        nob4.GetComponent<CircleCollider2D>().enabled = false;

                        // The colliders are off before the 0.3 s wait, so no knob can be turned
                        // during it.
                        yield return new WaitForSeconds(0.3f);

                        Soundmanager.instance.PlaySE(boxkey);

                        move_cabinet_babinet1.SetActive(false);
                        move_cabinet_cabinet1open.SetActive(true);
                        move_cabinet1_cabinet1open.SetActive(true);
                    }
                }
            }
        }
    }
}
