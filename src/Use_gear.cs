/*
 * Fits gears into a door. Each tap uses up whichever of flags 10 and 11 is set, greying that
 * gear's image and showing the matching door gear. Once both door gears are active, door_open is
 * shown and move_door is hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_gear : MonoBehaviour, IPointerDownHandler
{
    public GameObject door_gear1;
    public GameObject door_gear2;
    public GameObject gear1;
    public GameObject gear2;

    public GameObject door_open;
    
    public GameObject move_door;

    public AudioClip kachi;


    public void OnPointerDown(PointerEventData eventData)
    {

        // Both blocks can run in one tap, so if both flags are set, one tap fits both gears and
        // plays the click twice.
        if(FlagManager.Instance.flags[10])
        {
            gear1.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            gear1.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            FlagManager.Instance.flags[10] = false;

            Soundmanager.instance.PlaySE(kachi);

            door_gear1.SetActive(true);
        }

        if (FlagManager.Instance.flags[11])
        {
            gear2.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            gear2.GetComponent<UnityEngine.UI.Image>().color = new Color(1f, 1f, 1f, 0.5f);

            FlagManager.Instance.flags[11] = false;

            Soundmanager.instance.PlaySE(kachi);

            door_gear2.SetActive(true);
        }

        // This runs on every tap, even one that fits nothing, and activeInHierarchy also needs the
        // gears' parents to be active.
        if(door_gear1.activeInHierarchy&&door_gear2.activeInHierarchy)
        {
            door_open.SetActive(true);
            move_door.SetActive(false);
        }

    }
 }
