/*
 * Handles a click on one of seven upgrade cards. It switches between the unit and skill panels,
 * records the page in the static number that the upgrade buttons and panels read, and asks the
 * shown panel to render that page.
 */
using UnityEngine;

public class 升级界面 : MonoBehaviour
{
    public GameObject 小兵数值;
    public GameObject 技能数值;
    
    public int 牌几号;
    /// <summary>
    /// Stays 0 until a card is clicked, and 场景切换 resets it to 0.
    /// </summary>
    public static int  number;
    //当前页数 1到4对应小兵 5到7对应技能
    public void click()
    {
        switch (牌几号)
        {   
            case 1:
                技能数值.SetActive(false);
                小兵数值.SetActive(true);
                number=1;
                // The method named here fills the texts and sets 小兵数值.z, so that panel's Update
                // keeps them current after upgrades.
                小兵数值.SendMessage("盾兵");
                break;
            case 2:
                技能数值.SetActive(false);
                小兵数值.SetActive(true);
                number=2;
                小兵数值.SendMessage("枪兵");
                break;
            case 3:
                技能数值.SetActive(false);
                小兵数值.SetActive(true);
                number=3;
                小兵数值.SendMessage("弓兵");
                break;
            case 4:
                技能数值.SetActive(false);
                小兵数值.SetActive(true);
                number=4;
                小兵数值.SendMessage("法师");
                break;
            case 5:
                技能数值.SetActive(true);
                小兵数值.SetActive(false);
                number=5;
                技能数值.SendMessage("护甲");
                break;
            case 6:
                技能数值.SetActive(true);
                小兵数值.SetActive(false);
                number=6;
                技能数值.SendMessage("闪电");
                break;
            case 7:
                技能数值.SetActive(true);
                小兵数值.SetActive(false);
                number=7;
                技能数值.SendMessage("冰冻");
                break;
            default:
                // Any other 牌几号 only logs, and both panels and number stay unchanged.
                Debug.Log("cuowu");
                break;

        }
    }
}
