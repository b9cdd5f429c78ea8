/*
 * Walks this object left at 0.5 units per second until it collides with anything tagged "hei",
 * after which it stays stopped.
 */
using UnityEngine;

public class white_run : MonoBehaviour 
{
	private Transform T1;
	private Rigidbody2D R1;
	private bool run = true;

	void Start () 
	{
		T1=GetComponent<Transform>();
		R1=GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () 
		{
			//移动术
			if(run)
			T1.position=new Vector2(T1.position.x-0.5f* Time.deltaTime,T1.position.y);
					

			}
	   void OnCollisionEnter2D (Collision2D collision) 
	   {
		   if(collision.gameObject.tag=="hei")
		   {
			   run = false;
		   }
	   }
	   /// <summary>
	   /// Stay also stops it during contact that is already ongoing; run is never set back to true.
	   /// </summary>
	   void OnCollisionStay2D (Collision2D collision) 
	   {
		   if(collision.gameObject.tag=="hei")
		   {
			   run = false;
		   }
	   }
	   	   
}
