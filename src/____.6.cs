/*
 * Flies along x at 速度 per second with a sound at start until it enters a "bai" trigger, then
 * stops, plays its explosion and is destroyed.
 */
using UnityEngine;

public class 子弹_黑 : MonoBehaviour
{
    // Start is called before the first frame update
    private Transform T1;
    private Animator A1;
    private AudioSource A;
    public  float 速度;
    private bool run = true;
    void Start()
    {
        T1=GetComponent<Transform>();
        A1=GetComponent<Animator>();
        A=GetComponent<AudioSource>();
        A.Play();
    }

    // Update is called once per frame
    void Update()
    {
        if(run)
        T1.position=new Vector2(T1.position.x + 速度 * Time.deltaTime,T1.position.y);
        //爆炸消失代码
        AnimatorStateInfo AC=A1.GetCurrentAnimatorStateInfo(0);
        // The object is destroyed only after 法师子弹爆炸 completes one full play; a negative 速度 sends
        // it left.
        if(AC.normalizedTime>1&&AC.IsName("法师子弹爆炸"))
        {
            Destroy(gameObject);
        }
    }
    void OnTriggerEnter2D (Collider2D collision)
    {
        if(collision.gameObject.tag=="bai")
        {
            A1.SetBool("do",true);
            run = false;
        }
        
    }
    
}
