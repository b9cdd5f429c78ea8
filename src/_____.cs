using UnityEngine.UI;
using UnityEngine;

public class 可用技能点 : MonoBehaviour
{
    public Text t;

    // Update is called once per frame
    void Update()
    {
        // Reads the stored points each frame so spends elsewhere show up at once.
        t.text="剩余技能点： "+PlayerPrefs.GetInt("升级点");
    }
}
