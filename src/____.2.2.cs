/*
 * Tracks the health of a unit whose HP starts at the current level times 100. When HP reaches
 * zero, it removes the unit and sends Jia to the object named Text. Hits from objects named
 * 弓箭(Clone) or 法球(Clone), and calls to jin, subtract a stored attack value plus a per-unit bonus.
 * dian deals fixed damage and raises those bonuses. bing pauses the animator and the child 检测器 for
 * the stored freeze time, after which Update calls jiedong.
 */
using UnityEngine;
using UnityEngine.UI;

public class 白人死亡 : MonoBehaviour
{
    Animator A;
    private float 原速度;
    private float bingdongStart;
    private bool  Bing;
    public int HP;
    public int 法师子弹伤害,弓兵子弹伤害,枪兵攻击伤害;
    private GameObject Text;
    void Start()
    {
        Text = GameObject.Find("Text");
        A = GetComponent<Animator>();
        // At level 0, HP starts at 0, so the first Update destroys the unit.
        HP = PlayerPrefs.GetInt("当前关卡") * 100;
    }
    // Update is called once per frame
    void Update()
    {
        if(HP<=0)
        {
            Destroy(this.gameObject);
            Text.SendMessage("Jia");
        }
        if (Time.time - bingdongStart > PlayerPrefs.GetInt("冰冻时间")&& Bing)
        {
            jiedong();
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        switch (collision.gameObject.name)
        {
            case "弓箭(Clone)":
                HP -= PlayerPrefs.GetInt("弓兵攻击力") + 弓兵子弹伤害;
            break;
            case "法球(Clone)":
                HP -= PlayerPrefs.GetInt("法师攻击力") + 法师子弹伤害;
            break;
        }
    }
    public void jin()
    {
        HP -= PlayerPrefs.GetInt("枪兵攻击力") + 枪兵攻击伤害;
    }
    public void bing()
    {
        Debug.Log("冰冻");
        // Saves the animator speed, unless it was frozen before, so that thawing restores it
        // instead of assuming 1.
        if (!Bing) 原速度 = A.speed;
        A.speed = 0;
        bingdongStart = Time.time;
        Bing = true;
        gameObject.GetComponentInChildren<检测器>().enabled = false;
    }
    private void jiedong()
    {
        A.speed = 原速度;
        gameObject.GetComponentInChildren<检测器>().enabled = true;
    }
    public void dian()
    {
        HP -= PlayerPrefs.GetInt("闪电伤害");
        法师子弹伤害 += PlayerPrefs.GetInt("护甲减少");
        弓兵子弹伤害 += PlayerPrefs.GetInt("护甲减少");
        枪兵攻击伤害 += PlayerPrefs.GetInt("护甲减少");
    }
}
