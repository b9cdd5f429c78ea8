/*
 * Spawns a projectile beside this object and, in act, plays a sound and hits a "bai"-tagged target
 * found just to its right.
 */
using UnityEngine;

public class AnimEvents: MonoBehaviour {
	
	private Transform T1;
	private AudioSource a;

	void Start () {
		a = GetComponent<AudioSource>();
	}
	void showMsg(GameObject 子弹 )
		{
		
			T1=GetComponent<Transform>();//获取物体、组件信息的指令
		// The copy appears 0.5 units right of and 0.07 below the pivot, and is destroyed after 3
		// seconds.
		Destroy(Instantiate(子弹,new Vector2(T1.position.x+0.5f,T1.position.y-0.07f), Quaternion.identity),3);
	}
		void act ()
		{
			a.Play();

			T1=GetComponent<Transform>(); 

			//在G位置返回一个射线击碰结果A，射击检测
			Vector2 G = T1.position;
		 // Checks from 0.1 to 0.5 units right of the pivot, and only the first collider hit is
		 // tested.
		 var A= Physics2D.Linecast(G+new Vector2(0.1f,0),G+new Vector2(0.5f,0));
		if(A.collider != null && A.collider.tag == "bai")
		{
			A.collider.SendMessage("jin");
		}
	}	

    
}
