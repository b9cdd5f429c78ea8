/*
 * Quits the application when its public click method is called.
 */
using UnityEngine;

public class 退出 : MonoBehaviour
{
    public void click()
    {
        Application.Quit();
    }
}
