/*
 * Deals hands of five cards onto the Canvas and recycles them on a timer. Update deals when fapai
 * is set, slides the hand into place, and counts t down from 10. When t runs out, it enables each
 * remaining card's 牌移动 component and sets 长按.show to -1. Once all five slots read null while t is
 * below zero, it destroys the top card object, resets t to 10 and flags another deal. Each deal
 * also calls 能量值.增加能量 and resets 倒计时.i.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
public class 生成牌 : MonoBehaviour
{
    public GameObject[] G1 = new GameObject[7];
    private GameObject[] 牌组 = new GameObject[5];
    public GameObject paimian;
    public bool fapai = true;
    public float t = 10;
    public GameObject 牌面;
    private GameObject dingcengpai;
    public float jishiqi;
    private GameObject C;
    // Start is called before the first frame update
    void Start()
    {
        C = GameObject.Find("Canvas");
    }

    // Update is called once per frame
    void Update()
    {
        if(fapai)
        {
            发牌();
            fapai = false;
        }
        // Slides the cards still in hand to x = 650 + i*220 (650 to 1530). jishiqi grows five times
        // per frame, so the slide stops after about 1.2 seconds.
        for (int i = 0; i < 5&&jishiqi<6; i++)
        {
            if(牌组[i]!=null)
            牌组[i].transform.position = Vector2.MoveTowards(牌组[i].transform.position, new Vector2(650 + i * 220, 牌组[i].transform.position.y), (350 + i * 220) * Time.deltaTime);
            jishiqi += Time.deltaTime;
        }
        if (t>0)
        {
            t -= Time.deltaTime;
        }
        else
        {
            for (int i = 0; i < 5; i++)
        {
            if(牌组[i]!=null)
            {
                牌组[i].GetComponent<牌移动>().enabled=true;
            }
        }
            长按.show = -1;
        }
        if(牌组[0]==null&&牌组[1]==null&&牌组[2]==null&&牌组[3]==null&&牌组[4]==null)
        {
            if(t<0)
            {
            fapai=true;
            t=10;
            Destroy(dingcengpai);
            }
        }
    }
    private void 发牌()
    {
        System.Random R = new System.Random();
        for (int i = 0; i < 5; i++)
        {
            // Each card is a random pick from the first seven prefabs in G1, because Next(0,7)
            // excludes 7.
            牌组[i] = Instantiate(G1[R.Next(0,7)], new Vector2(paimian.transform.position.x, paimian.transform.position.y), Quaternion.identity);
            牌组[i].transform.SetParent(C.transform);
            
        }
        jishiqi =0;
        dingcengpai = Instantiate(牌面, new Vector2(paimian.transform.position.x, paimian.transform.position.y), Quaternion.identity);
        dingcengpai.transform.SetParent(C.transform);
        能量值.增加能量();
        倒计时.i = 0;
    }
}
