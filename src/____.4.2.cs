/*
 * Tracks the health of a unit that sets its HP and bullet damage from its clone name in Awake.
 * Each object named 子弹(Clone) that enters its trigger subtracts that damage times the current
 * level. At zero HP the object is destroyed, and if it is named 生成器 the game also pauses and the
 * fail prompt appears. hujia adds the stored armor value to HP and plays a child particle system.
 */
using UnityEngine;

public class 黑人死亡 : MonoBehaviour
{
    public int HP = 100;
    //射手子弹伤害
    public int 射手子弹伤害;

    public GameObject 失败提示;
    // Start is called before the first frame update
    void Awake()
    {
        switch (this.gameObject.name)
        {
            case "盾兵(Clone)":
                HP = PlayerPrefs.GetInt("盾兵生命值");
                // The stored reduction lowers the damage, which is then floored at 1: an inspector
                // value of 3 minus the default 5 gives -2, so the damage becomes 1.
                射手子弹伤害-= PlayerPrefs.GetInt("盾兵减伤");
                if(射手子弹伤害<=0)
                {
                    射手子弹伤害 = 1;
                }
                break;
            case "枪兵(Clone)":
                HP = PlayerPrefs.GetInt("枪兵生命值");
                射手子弹伤害-= PlayerPrefs.GetInt("枪兵减伤");
                if(射手子弹伤害<=0)
                {
                    射手子弹伤害 = 1;
                }
                break;
            case "弓兵(Clone)":
                HP = PlayerPrefs.GetInt("弓兵生命值");
                射手子弹伤害-= PlayerPrefs.GetInt("弓兵减伤");
                if(射手子弹伤害<=0)
                {
                    射手子弹伤害 = 1;
                }
                break;
            case "法师(Clone)":
                HP = PlayerPrefs.GetInt("法师生命值");
                射手子弹伤害-= PlayerPrefs.GetInt("法师减伤");
                if(射手子弹伤害<=0)
                {
                    射手子弹伤害 = 1;
                }
                break;
        }
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(HP <= 0)
        {
            if(this.gameObject.name=="生成器")
            {
                Time.timeScale=0;
                失败提示.SetActive(true);
            }
            Destroy(this.gameObject);
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        switch (collision.gameObject.name)
        {
            case "子弹(Clone)":
                // At level 0, this hit deals no damage.
                HP-=射手子弹伤害*PlayerPrefs.GetInt("当前关卡");
                break;
        }
    }
    public void hujia()
    {
        HP+=PlayerPrefs.GetInt("护甲增加值");
        gameObject.GetComponentInChildren<ParticleSystem>().Play();
        Debug.Log(gameObject.GetComponentInChildren<ParticleSystem>());
    }
}
