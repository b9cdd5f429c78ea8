/*
 * Holds a shared static counter i, shows it in T each frame, and grows it through 增加能量.
 */
using UnityEngine;
using UnityEngine.UI;
public class 能量值 : MonoBehaviour
{
    public Text T;
    public static int i=0; 
    static int 基本 = 5;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        T.text = i.ToString();
    }
    public static void 增加能量()
    {
        // Integer division rounds the tenth down: 30 becomes 30 + 5 + 3 = 38.
        i += 基本+i/10;
    }
}
