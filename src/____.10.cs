/*
 * Rewrites the skill panel text every frame for the skill page that 升级界面.number selects (5 armor,
 * 6 lightning, 7 freeze); other pages leave the text as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class 技能数值 : MonoBehaviour
{
    // Start is called before the first frame update
    public Text 技能;

    // Update is called once per frame
    void Update()
    {
        switch (升级界面.number)
        {
            case 5:
                护甲();
                break;
            case 6:
                闪电();
                break;
            case 7:
                冰冻();
                break;
        }
    }


    public void 护甲()
    {
        // Cost is integer division by five, as in 技能升级: a value of 12 shows a cost of 2.
        技能.text = "护甲增加值：   " + PlayerPrefs.GetInt("护甲增加值")+"  升级需要技能点："+PlayerPrefs.GetInt("护甲增加值")/5;
    }
    public void 冰冻()
    {
        技能.text = "冰冻时间：   " + PlayerPrefs.GetInt("冰冻时间")+"  升级需要技能点："+PlayerPrefs.GetInt("冰冻时间");
    }
    public void 闪电()
    {
        // Cost is the two values added, e.g. 4 and 1 cost 5.
        技能.text = "闪电伤害：   " + PlayerPrefs.GetInt("闪电伤害")+"\n护甲减少：   "+PlayerPrefs.GetInt("护甲减少") +"  升级需要技能点："+(PlayerPrefs.GetInt("闪电伤害")+PlayerPrefs.GetInt("护甲减少"));
    }
}
