/*
 * Every DelayTime seconds, shifts this object 900 world units along x once the target's screen x
 * falls below -1200 pixels. If no camera is assigned, Start falls back to the object named "Main
 * Camera".
 */
using UnityEngine;
using System.Collections;

public class Parallax_segundoplano_natural : MonoBehaviour {

	public Transform target;
	public Camera camera;
	public float DelayTime=10f;

	
	// Use this for initialization
	void Start () 
	{	if(camera==null){
			// Find returns null when no active object has that name, and the GetComponent call
			// would then throw.
			camera = GameObject.Find("Main Camera").GetComponent<Camera>();
		}
		StartCoroutine(ComprobarX(DelayTime)) ;

	}
	
	IEnumerator ComprobarX(float DelayTime)
	{
		while(true){
			
			yield return new WaitForSeconds(DelayTime);
			Vector3 screenPos = camera.WorldToScreenPoint(target.position);
			if(screenPos.x<-1200){
				
				transform.position=new Vector3(transform.position.x+900,transform.position.y,transform.position.z);
			}
		}
			
	}
}
