/*
 * Spawns a copy of the given bullet prefab just below this object and destroys the copy after
 * three seconds.
 */
using UnityEngine;

public class 枪手射击 : MonoBehaviour
{
    private Transform T1;
    private void showMsg(GameObject 子弹)
    {
        T1 = GetComponent<Transform>();
        Destroy(Instantiate(子弹, new Vector2(T1.position.x+0, T1.position.y-0.07f), Quaternion.identity), 3);
    }

}
