using UnityEngine.UI;
using UnityEngine;

public class 关卡选择 : MonoBehaviour
{
    public GameObject[] 关卡=new GameObject[5];
    // Start is called before the first frame update
    void Start()
    {
        // Level index i is unlocked when i is no greater than the stored value; with no key
        // stored, GetInt gives 0 and only the first level stays enabled.
        for (int i = 0; i < 5; i++)
        {
            if(i>PlayerPrefs.GetInt("当前可玩关卡"))
            {
                关卡[i].GetComponent<Button>().interactable=false;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
