/*
 * Spends saved upgrade points on the skill shown on the upgrade page (5 armor, 6 lightning, 7
 * freeze), using the same costs 技能数值 displays; other pages do nothing.
 */
using UnityEngine;

public class 技能升级 : MonoBehaviour
{
    public void click()
    {
        switch (升级界面.number)
        {
            case 5:
                // Armor costs a fifth of its value, rounded down: 10 costs 2 and then becomes 15.
                if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("护甲增加值") / 5)
                {
                    PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("护甲增加值") / 5);
                    PlayerPrefs.SetInt("护甲增加值", PlayerPrefs.GetInt("护甲增加值") + 5);
                }
                break;
            case 7:
                // Freeze costs its current time: 3 seconds costs 3 points and then becomes 4.
                if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("冰冻时间"))
                {
                    PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("冰冻时间"));
                    PlayerPrefs.SetInt("冰冻时间", PlayerPrefs.GetInt("冰冻时间") + 1);
                }
                break;
            case 6:
                // Lightning costs both values added: damage 4 and reduction 1 cost 5, then become
                // 6 and 2.
                if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("闪电伤害")+PlayerPrefs.GetInt("护甲减少"))
                {
                    PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - (PlayerPrefs.GetInt("闪电伤害")+PlayerPrefs.GetInt("护甲减少")));
                    PlayerPrefs.SetInt("闪电伤害", PlayerPrefs.GetInt("闪电伤害") + 2);
                    PlayerPrefs.SetInt("护甲减少", PlayerPrefs.GetInt("护甲减少") + 1);
                }
                break;
        }
    }
}
