using UnityEngine.UI;
using UnityEngine;

public class 技能点 : MonoBehaviour
{
    /// <summary>
    /// Starting skill points for a match; 场景切换 restores i to this on each scene change.
    /// </summary>
    public static int 初始值=5;
    public static int i=初始值;

    public Text T;
    // Start is called before the first frame update
    void Start()
    {
        T=GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        T.text="技能点："+i;
    }
    public void Jia()
    {
        i++;
    }
}
