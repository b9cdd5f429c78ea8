/*
 * Ends the level when a hei-tagged object collides. It shows the end prompt, pauses time, unlocks
 * the next level if this was the newest one, and awards level times 10 upgrade points.
 */
using UnityEngine;
using UnityEngine.UI;
public class 胜利检测 : MonoBehaviour
{
    public GameObject 结束提示;

    public Text 提示;
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.tag=="hei")
        {
            结束提示.SetActive(true);
            提示.text="恭喜获得："+PlayerPrefs.GetInt("当前关卡")*10+"升级点，快去升级属性吧！ ";
            Time.timeScale=0;
            if(PlayerPrefs.GetInt("当前关卡") == PlayerPrefs.GetInt("当前可玩关卡"))
            {
                PlayerPrefs.SetInt("当前可玩关卡", PlayerPrefs.GetInt("当前可玩关卡") + 1);
            }
            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") + PlayerPrefs.GetInt("当前关卡") * 10);
        }
    }
}
