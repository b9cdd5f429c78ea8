/*
 * Every six seconds spawns one of two enemy prefabs, picked at random, at (9, -2), up to 21 in
 * all; play sounds the attached AudioSource.
 */
using UnityEngine;

public class 敌人生成 : MonoBehaviour
{
    public GameObject[] G1=new GameObject[2];
    System.Random R1=new System.Random();
    public float jishu;
    int i;

    AudioSource a;
    void Start()
    {
        a=GetComponent<AudioSource>();
    }

     void Update()
     {
         jishu+=Time.deltaTime;
         if(jishu>6&&i<=20)
         {
             Instantiate(G1[R1.Next(0,2)],new Vector2(9,-2),Quaternion.identity);
             jishu=0;
             i++;
         }
     }

     public void play()
     {
         a.Play();
     }
}
