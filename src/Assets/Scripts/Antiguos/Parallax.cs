/*
 * Every DelayTime seconds, checks the target's screen x through the assigned camera. Once it is
 * below -800 pixels, shifts this object 2880 world units along x. The first check happens only
 * after the first wait.
 */
using UnityEngine;
using System.Collections;

public class Parallax : MonoBehaviour {

	public Transform target;
	public Camera camera;
	public float DelayTime=10f;

	
	// Use this for initialization
	void Start () 
	{
		StartCoroutine(ComprobarX(DelayTime)) ;
	}
	
	IEnumerator ComprobarX(float DelayTime)
	{
		while(true){
			
			yield return new WaitForSeconds(DelayTime);
			Vector3 screenPos = camera.WorldToScreenPoint(target.position);
			if(screenPos.x<-800){
				transform.position=new Vector3(transform.position.x+2880,transform.position.y,transform.position.z);
			}
		}
		
	}
}
