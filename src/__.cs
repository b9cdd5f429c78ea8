using UnityEngine;

public class 彩蛋 : MonoBehaviour
{
    public int 彩蛋关卡;

    // Update is called once per frame
    void Update()
    {
        // Visible once the unlocked level count reaches 彩蛋关卡.
        if(PlayerPrefs.GetInt("当前可玩关卡") >=彩蛋关卡)
        {
            gameObject.SetActive(true);
        }
        else gameObject.SetActive(false);
    }
}
