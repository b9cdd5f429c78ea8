using UnityEngine;

public class 长按 : MonoBehaviour
{
    /// <summary>
    /// The tip that 提示控制 shows; -1 shows none.
    /// </summary>
    public static int show = -1;
    // 提示控制's order: 0 armour, 1 弓兵, 2 枪兵, 3 法师, 4 盾兵, 5 freeze, 6 lightning.
    public int 提示;
    private bool 按住;
    private float 按下时间;

    public void 按下()
    {
        按住 = true;
        按下时间 = Time.time;
        兵生成.dunan = true;
        技能效果_hei.dunan = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Held for half a second: the tip shows and the click that ends the press does nothing.
        if (按住 && Time.time - 按下时间 >= 0.5f)
        {
            按住 = false;
            show = 提示;
            兵生成.dunan = false;
            技能效果_hei.dunan = false;
        }
    }

    public void 抬起()
    {
        按住 = false;
        show = -1;
    }
}
