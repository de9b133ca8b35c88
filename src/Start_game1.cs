/*
 * Button handler that starts a 2 s fade into the Room1 scene.
 */
using UnityEngine;

public class Start_game1 : MonoBehaviour
{
    //スタート画面の処理
    //スタートボタンでゲーム開始
    public void StartGame()
    {
        FadeManager.Instance.LoadLevel("Room1", 2f);
    }

    void Update()
    {
        
    }
}
