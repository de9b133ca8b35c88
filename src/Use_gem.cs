/*
 * Using the gems needs flag 7 set and both gem objects active in the item bar. When both hold, it
 * greys out and disables both gems and clears flag 7. It shows the owl with one gem, then after
 * 0.5 s with both, and swaps the shelf view. Last, it activates use_memo2_2 and destroys itself;
 * otherwise a click does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Use_gem : MonoBehaviour, IPointerDownHandler
{
    /*仕掛けを解く処理
     3つ目の仕掛けを発見した際に
    メモ2-2（アイテム）と宝石が揃えられる*/
    public GameObject gem1, gem2, shelf1_owl, shelf1_owl_gem1, shelf1_owl_gem2, shelf1, shelf1_gem, use_memo2_2;
    public AudioClip kachi;

    //クリックで宝石を使用
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("use_gem");
    }

    private IEnumerator use_gem()
    {
        // Both gems must be active, including their parents. Holding only one, or selecting with
        // flag 7 clear, leaves everything unchanged.
        if (FlagManager.Instance.flags[7] && gem1.activeInHierarchy == true && gem2.activeInHierarchy == true)
        {
            Soundmanager.instance.PlaySE(kachi);
            gem1.GetComponent<Image>().raycastTarget = false;
            gem2.GetComponent<Image>().raycastTarget = false;
            gem1.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            gem2.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.5f);
            // Clearing flag 7 also turns off the memo background highlight in BgManager2 unless
            // flag 6 is set.
            FlagManager.Instance.flags[7] = false;
            shelf1_owl.SetActive(false);
            shelf1_owl_gem1.SetActive(true);
            yield return new WaitForSeconds(0.5f);
            shelf1_owl_gem1.SetActive(false);
            shelf1_owl_gem2.SetActive(true);
            shelf1.SetActive(false);
            shelf1_gem.SetActive(true);
            // This activates the object that Use_memo2_2 uses for its camera move.
            use_memo2_2.SetActive(true);
            // Destroying this object removes the click target, so the gems can't be used twice.
            Destroy(gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
