/*
 * Three one-use skill buttons that spend in-match skill points (技能点.i), gated by the static dunan:
 * hujia costs 2 and messages "hei" objects on layer 8, while bing costs 4 and dian costs 3 and
 * message "bai" objects on layer 9. A successful cast removes the button; too few points only
 * logs.
 */
using UnityEngine;

public class 技能效果_hei : MonoBehaviour
{
    public static bool dunan=true;
    GameObject[] 小兵;
    public GameObject 闪电;
    GameObject 相机;
    void Start()
    {
        相机=GameObject.Find("Main Camera");
    }
    public void hujia()
    {
        if(技能点.i>=2&&dunan)
        {
            // Every matched object needs a hujia method, or SendMessage logs an error.
            小兵=GameObject.FindGameObjectsWithTag("hei");
        
            for (int i = 0; i < 小兵.Length; i++)
            {
                if(小兵[i].layer==8)
                {
                
                    小兵[i].SendMessage("hujia");
                }
            }
            相机.SendMessage("play");
            // Destroy takes effect at the end of the frame, so the point deduction below still
            // runs.
            Destroy(gameObject);
            技能点.i-=2;
        }
        else
        {
            Debug.Log("技能点不足");
        }
    }
    public  void bing()
    {
        if(技能点.i>=4&&dunan)
        {
            小兵=GameObject.FindGameObjectsWithTag("bai");
        
            for (int i = 0; i < 小兵.Length; i++)
            {
                if(小兵[i].layer==9)
                {
                
                    小兵[i].SendMessage("bing");
                }
            }
            Destroy(gameObject);
            技能点.i-=4;
        }
        else
        {
            Debug.Log("技能点不足");
        }
    }
    public void dian()
    {
        if(技能点.i>=3&&dunan)
        {
            小兵=GameObject.FindGameObjectsWithTag("bai");
        
            for (int i = 0; i < 小兵.Length; i++)
            {
                if(小兵[i].layer==9)
                {
                
                    小兵[i].SendMessage("dian");
                }
            }
            // The lightning prefab always appears at (5, 0.8), wherever the targets are.
            Instantiate(闪电,new Vector2(5,0.8f),Quaternion.identity);
            Destroy(gameObject);
            技能点.i-=3;
        }
        else
        {
            Debug.Log("技能点不足");
        }
    }
}
