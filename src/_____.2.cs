/*
 * Writes default stat values to PlayerPrefs on the first run, which is detected by the flag key
 * reading 0 when it is absent. The flag is set to 1 last, so later runs keep saved progress.
 */
using UnityEngine;

public class 数值初始化 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if(PlayerPrefs.GetInt("首次登陆") == 0)
        {
            PlayerPrefs.SetInt("升级值", 0);
            PlayerPrefs.SetInt("盾兵生命值", 200);
            PlayerPrefs.SetInt("盾兵减伤", 5);
            PlayerPrefs.SetInt("盾兵攻击力", 0);
            PlayerPrefs.SetInt("枪兵生命值", 150);
            PlayerPrefs.SetInt("枪兵减伤", 4);
            PlayerPrefs.SetInt("枪兵攻击力", 5);
            PlayerPrefs.SetInt("弓兵生命值", 100);
            PlayerPrefs.SetInt("弓兵减伤", 2);
            PlayerPrefs.SetInt("弓兵攻击力", 8);
            PlayerPrefs.SetInt("法师生命值", 100);
            PlayerPrefs.SetInt("法师减伤", 0);
            PlayerPrefs.SetInt("法师攻击力", 10);
            // This is the amount that 黑人死亡.hujia adds to HP.
            PlayerPrefs.SetInt("护甲增加值", 100);
            // 白人死亡 reads this as the freeze length in seconds and compares it against elapsed
            // Time.time.
            PlayerPrefs.SetInt("冰冻时间", 3);
            PlayerPrefs.SetInt("闪电伤害", 10);
            PlayerPrefs.SetInt("护甲减少", 2);
            PlayerPrefs.SetInt("当前关卡", 0);
            PlayerPrefs.SetInt("当前可玩关卡", 1);
            PlayerPrefs.SetInt("升级点", 0);
            PlayerPrefs.SetInt("首次登陆", 1);
        }
    }
}
