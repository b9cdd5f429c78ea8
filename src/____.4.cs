/*
 * Loads the scene named by 目标, resumes normal time, resets the per-run static counters and, for
 * level buttons, saves which level was chosen.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class 场景切换 : MonoBehaviour
{
    public string 目标;
    public void 跳转()
    {
        Time.timeScale=1;
        SceneManager.LoadScene(目标);
        
        // Static fields outlive scene loads, so they are reset here; LoadScene finishes on a later
        // frame, so these lines still run.
        技能点.i=技能点.初始值;
        能量值.i=0;
        升级界面.number=0;
        小兵数值.z=0;

        switch (gameObject.name)
        {
            case "关卡1":
                PlayerPrefs.SetInt("当前关卡",1);
                break;
                 case "关卡2":
                PlayerPrefs.SetInt("当前关卡",2);
                break;
                 case "关卡3":
                PlayerPrefs.SetInt("当前关卡",3);
                break;
                 case "关卡4":
                PlayerPrefs.SetInt("当前关卡",4);
                break;
                 case "关卡5":
                PlayerPrefs.SetInt("当前关卡",5);
                break;
                
        }
    }
}
