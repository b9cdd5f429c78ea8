/*
 * Shows only the tooltip whose index equals 长按.show, hides the other six, and fills the shown one
 * each frame with text built from the saved skill and unit stats.
 */
using UnityEngine.UI;
using UnityEngine;

public class 提示控制 : MonoBehaviour
{
    public GameObject[] 提示=new GameObject[7];
    void Update()
    {
        // The loop is fixed at seven, so 提示 needs seven entries, each with a Text component.
        for (int i = 0; i < 7; i++)
        {
            if(长按.show==i)
            {
                提示[i].SetActive(true);
                提示[i].GetComponent<Text>().text=返回(i);
            }
            else
            {
                提示[i].SetActive(false);
            }
        }   
    }

    string 返回(int i)
    {
        switch(i)
        {
            // Indices: 0 armor skill, 1 弓兵, 2 枪兵, 3 法师, 4 盾兵, 5 freeze, 6 lightning; the unit
            // order differs from 升级界面.number's.
            case 0:
            return "消耗两点技能点为己方全体人员增加"+PlayerPrefs.GetInt("护甲增加值")+"点护甲（血量）。";
             case 1:
            return "花费   ：4能量值\n攻击力："+PlayerPrefs.GetInt("弓兵攻击力")+"\n攻速   ：0.3\n生命值："+PlayerPrefs.GetInt("弓兵生命值");
             case 2:
            return "花费   ：2能量值\n攻击力："+PlayerPrefs.GetInt("枪兵攻击力")+"\n攻速   ：0.5\n生命值："+PlayerPrefs.GetInt("枪兵生命值");
             case 3:
            return "花费   ：5能量值\n攻击力："+PlayerPrefs.GetInt("法师攻击力")+"\n攻速   ：0.25\n生命值："+PlayerPrefs.GetInt("法师生命值");
             case 4:
            return "花费   ：1能量值\n攻击力："+PlayerPrefs.GetInt("盾兵攻击力")+"\n攻速   ：0\n生命值："+PlayerPrefs.GetInt("盾兵生命值");
             case 5:
            return "花费四技能点\n冰冻敌人"+PlayerPrefs.GetInt("冰冻时间")+"秒\n(无法攻击和移动)。";
             case 6:
            return "花费三技能点\n对敌人造成"+PlayerPrefs.GetInt("闪电伤害")+"点伤害\n并减少护甲"+PlayerPrefs.GetInt("护甲减少");
        }
        // Reached only for indices outside 0 to 6, which the loop never passes.
        return "";
        
        
    }
}
