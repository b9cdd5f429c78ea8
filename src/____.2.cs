/*
 * Spends saved upgrade points (升级点) to raise one stat of the unit shown on the upgrade page. The
 * field i picks the stat (1 health, 2 damage reduction, 3 attack) and 升级界面.number picks the unit
 * (1 盾兵, 2 枪兵, 3 弓兵, 4 法师). Each branch compares the cost with the points, subtracts it and then
 * raises the stat, so the cost comes from the old value; the costs are the ones 小兵数值 displays.
 */
using UnityEngine;

public class 升级按钮 : MonoBehaviour
{
    public int i;
    public void Up()
    {
        // Any other i, or a number of 0 or 5 to 7, changes nothing.
        switch(i)
        {
            case 1:
                // number is static and holds the last card clicked on 升级界面, so this button needs
                // no link to the card.
                switch(升级界面.number)
                {
                    case 1:
                        // Health cost is the value divided by 50 in integers: 120 health costs 2
                        // points, and anything under 50 costs 0.
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("盾兵生命值") / 50)
                        {
                            // PlayerPrefs.GetInt returns 0 for a missing key, so an unset stat
                            // costs 0 and starts from 0.
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("盾兵生命值") / 50);
                            // Health grows by 10, so 120 becomes 130 and the next step still costs
                            // 2 points.
                            PlayerPrefs.SetInt("盾兵生命值", PlayerPrefs.GetInt("盾兵生命值") + 10);
                        }
                        break;
                    case 2:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("枪兵生命值") / 50)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("枪兵生命值") / 50);
                            PlayerPrefs.SetInt("枪兵生命值", PlayerPrefs.GetInt("枪兵生命值") + 10);
                        }
                        break;
                    case 3:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("弓兵生命值") / 50)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("弓兵生命值") / 50);
                            PlayerPrefs.SetInt("弓兵生命值", PlayerPrefs.GetInt("弓兵生命值") + 10);
                        }
                        break;
                    case 4:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("法师生命值") / 50)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("法师生命值") / 50);
                            PlayerPrefs.SetInt("法师生命值", PlayerPrefs.GetInt("法师生命值") + 10);
                        }
                        break;
                }
                break;
            case 2:
                switch(升级界面.number)
                {
                    case 1:
                        // Reduction costs half its value, rounded down: 5 costs 2 points, then the
                        // value becomes 6 and the next step costs 3.
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("盾兵减伤") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("盾兵减伤") / 2);
                            PlayerPrefs.SetInt("盾兵减伤", PlayerPrefs.GetInt("盾兵减伤") + 1);
                        }
                        break;
                    case 2:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("枪兵减伤") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("枪兵减伤") / 2);
                            PlayerPrefs.SetInt("枪兵减伤", PlayerPrefs.GetInt("枪兵减伤") + 1);
                        }
                        break;
                    case 3:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("弓兵减伤") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("弓兵减伤") / 2);
                            PlayerPrefs.SetInt("弓兵减伤", PlayerPrefs.GetInt("弓兵减伤") + 1);
                        }
                        break;
                    case 4:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("法师减伤") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("法师减伤") / 2);
                            PlayerPrefs.SetInt("法师减伤", PlayerPrefs.GetInt("法师减伤") + 1);
                        }
                        break;
                }
                break;
            case 3:
                switch(升级界面.number)
                {
                    // 盾兵 attack has no upgrade here, so the press does nothing.
                    case 1:
                    break;
                    case 2:
                        // Attack uses the same half-value cost and +1 step as damage reduction.
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("枪兵攻击力") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("枪兵攻击力") / 2);
                            PlayerPrefs.SetInt("枪兵攻击力", PlayerPrefs.GetInt("枪兵攻击力") + 1);
                        }
                        break;
                    case 3:
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("弓兵攻击力") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("弓兵攻击力") / 2);
                            PlayerPrefs.SetInt("弓兵攻击力", PlayerPrefs.GetInt("弓兵攻击力") + 1);
                        }
                        break;
                    case 4:
                        // With 法师攻击力 at 8 and 3 points, the cost is 4, so nothing changes until
                        // more points are saved.
                        if (PlayerPrefs.GetInt("升级点") >= PlayerPrefs.GetInt("法师攻击力") / 2)
                        {
                            PlayerPrefs.SetInt("升级点", PlayerPrefs.GetInt("升级点") - PlayerPrefs.GetInt("法师攻击力") / 2);
                            PlayerPrefs.SetInt("法师攻击力", PlayerPrefs.GetInt("法师攻击力") + 1);
                        }
                        break;
                }
                
                break;
        }
    }
}
