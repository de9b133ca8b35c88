/*
 * Button handler that starts a 2 s fade to Room1OP and clears every item flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class Return_title1 : MonoBehaviour
{
    //間違ったタイトルに戻る処理
    //タイトルに戻る
    public void ReturnTitle()
    {
        FadeManager.Instance.LoadLevel("Room1OP", 2f);
        FlagManager.Instance.ResetFlags();
    }

    void Update()
    {

    }
}
