/*
 * Every DelayTime seconds, shifts this object 840 world units along x once the target's screen x
 * falls below a width-dependent threshold. The threshold is -1300 pixels when the width captured
 * in Start exceeds 1000, and -700 otherwise.
 */
using UnityEngine;
using System.Collections;

public class Parallax_segundoplano : MonoBehaviour {

	public Transform target;
	public Camera camera;
	public float DelayTime=10f;
	/// <summary>
	/// Start replaces this with the real width, so any Inspector value is discarded.
	/// </summary>
	public float Screensize_horizontal=Screen.width;
	
	// Use this for initialization
	void Start () 
	{	
		Screensize_horizontal=Screen.width;
		StartCoroutine(ComprobarX(DelayTime)) ;
	}
	
	IEnumerator ComprobarX(float DelayTime)
	{
		while(true){

			yield return new WaitForSeconds(DelayTime);
			Vector3 screenPos = camera.WorldToScreenPoint(target.position);
			// For example, at 1920 pixels wide the object moves after the target passes -1300, and
			// at 960 wide after it passes -700.
			if(Screensize_horizontal>1000){
				if(screenPos.x<-1300){
					transform.position=new Vector3(transform.position.x+840,transform.position.y,transform.position.z);
				}
			}
			else{
				if(screenPos.x<-700){
					transform.position=new Vector3(transform.position.x+840,transform.position.y,transform.position.z);
				}
			}

		}
		
	}
}
