/*
 * Every DelayTime seconds (1 by default), shifts this object 240 world units along x once the
 * target's screen x is below minus three screen widths. The width used is the one captured in
 * Start.
 */
using UnityEngine;
using System.Collections;

public class Parallax_suelo : MonoBehaviour {

	public Transform target;
	public Camera camera;
	public float Screensize_horizontal;
	public float DelayTime=1f;
	
	// Use this for initialization
	void Start () 
	{
		Screensize_horizontal=Screen.width;
		StartCoroutine(duplicate()) ;
	}
	
	IEnumerator duplicate()
	{
		while(true){
			
			yield return new WaitForSeconds(DelayTime);
			Vector3 screenPos = camera.WorldToScreenPoint(target.position);
			// For example, with a 1024-pixel screen the shift happens once screen x falls below
			// -3072.
			if(screenPos.x<-Screensize_horizontal*3){
				transform.position=new Vector3(transform.position.x+240,transform.position.y,transform.position.z);
			}
		}
		
	}
}
