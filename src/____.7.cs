/*
 * Shows attack, damage reduction and health with their upgrade costs for one of four unit types,
 * along with that unit's picture. The static z holds the shown unit, so Update rebuilds the texts
 * every frame and upgrades show at once; 升级界面 starts this by sending one of the four method names.
 */
using UnityEngine;
using UnityEngine.UI;

public class 小兵数值 : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject[] 兵种=new GameObject[4];
    public Text 攻击力;
    public Text 减伤;
    public Text 血量;

    public static int  z;

    // Update is called once per frame
    void Update()
    {
        // A z of 0, as set by 场景切换 before any card is clicked, leaves the texts untouched.
        switch(z)
        {
            case 1:
                盾兵();
                break;
            case 2:
                枪兵();
                break;
            case 3:
                弓兵();
                break;
            case 4:
                法师();
                break;
        }
    }


    public void 盾兵()
    {
        // Costs match 升级按钮: attack and reduction cost half the value and health a fiftieth, all
        // rounded down, so 7 attack shows a cost of 3.
        攻击力.text="攻击力：  "+PlayerPrefs.GetInt("盾兵攻击力")+"  升级需要技能点："+PlayerPrefs.GetInt("盾兵攻击力")/2;
        减伤.text="减伤：  "+PlayerPrefs.GetInt("盾兵减伤")+"  升级需要技能点："+PlayerPrefs.GetInt("盾兵减伤")/2;
        血量.text="血量：  "+PlayerPrefs.GetInt("盾兵生命值")+"  升级需要技能点："+PlayerPrefs.GetInt("盾兵生命值")/50;

        // Setting z here lets the Update switch repeat this method every frame.
        z=1;
        show(0);
    }
    public void 枪兵()
    {
        
        攻击力.text="攻击力：  "+PlayerPrefs.GetInt("枪兵攻击力")+"  升级需要技能点："+PlayerPrefs.GetInt("枪兵攻击力")/2;
        减伤.text="减伤：  "+PlayerPrefs.GetInt("枪兵减伤")+"  升级需要技能点："+PlayerPrefs.GetInt("枪兵减伤")/2;
        血量.text="血量：  "+PlayerPrefs.GetInt("枪兵生命值")+"  升级需要技能点："+PlayerPrefs.GetInt("枪兵生命值")/50;

        z=2;
        show(1);
    }
    public void 弓兵()
    {
        
        攻击力.text="攻击力：  "+PlayerPrefs.GetInt("弓兵攻击力")+"  升级需要技能点："+PlayerPrefs.GetInt("弓兵攻击力")/2;
        减伤.text="减伤：  "+PlayerPrefs.GetInt("弓兵减伤")+"  升级需要技能点："+PlayerPrefs.GetInt("弓兵减伤")/2;
        血量.text="血量：  "+PlayerPrefs.GetInt("弓兵生命值")+"  升级需要技能点："+PlayerPrefs.GetInt("弓兵生命值")/50;

        z=3;
        show(2);
    }
    public void 法师()
    {
        
        攻击力.text="攻击力：  "+PlayerPrefs.GetInt("法师攻击力")+"  升级需要技能点："+PlayerPrefs.GetInt("法师攻击力")/2;
        减伤.text="减伤：  "+PlayerPrefs.GetInt("法师减伤")+"  升级需要技能点："+PlayerPrefs.GetInt("法师减伤")/2;
        血量.text="血量：  "+PlayerPrefs.GetInt("法师生命值")+"  升级需要技能点："+PlayerPrefs.GetInt("法师生命值")/50;

        z=4;
        show(3);
    }
    /// <summary>
    /// Activates only the picture at index j, which is z minus 1, and hides the other three, so 兵种
    /// needs four entries.
    /// </summary>
    private void show(int j)
    {
        for (int i = 0; i < 4; i++)
        {
            if(i==j)
            {
                兵种[i].SetActive(true);
            }
            else
            {
                兵种[i].SetActive(false);
            }
        }
    }
}
