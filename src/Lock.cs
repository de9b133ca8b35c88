using UnityEngine;

public class Lock : MonoBehaviour
{   public GameObject canvas; //画面ロックパネル
    public GameObject title;
    // Start is called before the first frame update
    void Start()
    {
        if (Application.dataPath == "http://games.example/wp-content/unity")
        {
        }
        else
        {
            canvas.SetActive(false);
            title.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
