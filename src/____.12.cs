/*
 * Slides a UI button toward a target and pauses the game when a downward slide ends; Move starts
 * the slide and, on the object named 继续, resumes time.
 */
using UnityEngine;

public class 按钮移动 : MonoBehaviour
{
    public GameObject 按钮;
    public int 方向;
    Vector2 目标;
    bool 移动;
    // Start is called before the first frame update
    void Start()
    {
        if(方向<0)
        {
            // A negative 方向 puts the target 方向×100 units lower, e.g. -2 gives 200 down; otherwise
            // the target is the start position, so the button slides back there.
            目标=new Vector2(按钮.transform.position.x,按钮.transform.position.y+方向*100);
        }
        else
        {
            目标=按钮.transform.position;
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void FixedUpdate() {
        if(移动)
        {
            按钮.transform.position=Vector2.MoveTowards(按钮.transform.position,目标,Mathf.Abs(方向)*200*Time.deltaTime);
        }
        if(按钮.transform.position.y==目标.y)
        {
            移动=false;
            // Only non-positive 方向 pause; MoveTowards lands exactly on the target, so the equality
            // test is reached.
            if(方向<1)
            {
                Time.timeScale=0;
            }
        }
    }
    public void Move()
    {
        移动=true;
        if(gameObject.name=="继续")
        {
            Time.timeScale=1;
        }        
    }

}
