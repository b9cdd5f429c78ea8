/*
 * Moves a projectile along x at 速度 per second and plays a sound at start; touching a "hei" object
 * halts it and starts its explosion animation, after which it is destroyed.
 */
using UnityEngine;

public class 子弹_白 : MonoBehaviour
{
    // Start is called before the first frame update
    private Transform T1;
    private Animator A1;
    public  float 速度;
    private AudioSource A;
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
        // normalizedTime above 1 means the explosion state has played through once before the
        // object is removed.
        if(AC.normalizedTime>1&&AC.IsName("子弹爆炸"))
        {
            Destroy(gameObject);
        }
    }
    void OnTriggerEnter2D (Collider2D collision)
    {
        if(collision.gameObject.tag=="hei")
        {
            A1.SetBool("do",true);
            run = false;
        }
        
    }
    
}
