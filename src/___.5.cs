/*
 * Moves the parent Rigidbody2D sideways each frame and halts it while touching a collider with a
 * different tag. Objects tagged hei walk toward positive x, and all others walk toward negative x,
 * at 0.5 units per second. Entering or staying in contact with a differently tagged trigger sets
 * the parent animator's fight flag and stops movement. Leaving such a trigger clears the flag and
 * resumes walking.
 */
using UnityEngine;

public class 检测器 : MonoBehaviour
{
    private Animator A1;
    private Rigidbody2D R1;
    private float FX;
    void Start()
    {
        A1 = GetComponentInParent<Animator>();
        R1 = GetComponentInParent<Rigidbody2D>();
    }
    private bool run = true;
    // Update is called once per frame
    void Update()
    {
        if (gameObject.tag == "hei")
        {
            FX = 1;
        }
        else
        {
            FX = -1;
        }
        if(run)
        {
            // Position is set directly each frame, and deltaTime keeps the speed per second
            // independent of frame rate.
            R1.position = new Vector2(R1.position.x + FX * 0.5f * Time.deltaTime, R1.position.y);
        }
        
        AnimatorStateInfo info = A1.GetCurrentAnimatorStateInfo(0);
        if (info.normalizedTime > 1&&!info.IsName("fashi_fight"))
        {
            if (info.IsName("gongbing_fight")) 
            {
            }
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag !=gameObject.tag)
        {
            A1.SetBool("fight", true);
            run = false;
        }
    }
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag != gameObject.tag)
        {
            A1.SetBool("fight", true);
            run = false;
        }
    }
    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag != gameObject.tag)
        {
            A1.SetBool("fight", false);
            run = true;
        }
    }
}
