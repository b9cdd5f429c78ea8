/*
 * Button action that spends shared energy to spawn a unit prefab at a fixed spot, then removes
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class 兵生成 : MonoBehaviour
{
    public static bool dunan=true;
    public  GameObject 兵预制体;
    public int 能量需求;

    public void make()
    {
        if(能量值.i>=能量需求&&dunan)
        {
            Instantiate(兵预制体,new Vector2(-6.2f,-2.25f),Quaternion.identity);
            能量值.i-=能量需求;
            Destroy(gameObject);
        }
    }
}
