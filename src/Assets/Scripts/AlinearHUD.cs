/*
 * Once at start, moves this object to the main camera's left or right view edge, Distancia world
 * units inward, with x measured from world zero.
 */
using UnityEngine;

public class AlinearHUD : MonoBehaviour {
	
	public bool Izquierda = true;
	public float Distancia = 1.0f;
	
	// Use this for initialization
	void Start () {
	
		float factor = 1.0f;
		
		if(Izquierda)
		{
			factor = -1.0f;
		}
		
		Camera cam = Camera.main;
	 
		float widthWorld;
			
		if (cam.orthographic)
		{
		    widthWorld = cam.aspect * cam.orthographicSize;
		}
		else
		{    
		    widthWorld = cam.aspect * Mathf.Tan( cam.fieldOfView * Mathf.Deg2Rad / 2 ) * ( transform.position.z - cam.transform.position.z );
		}
		
		
		Vector3 pos = transform.position;
		
		// Example: a half width of 5, Distancia 1 and Izquierda true give x = (5 - 1) * -1 = -4.
		pos.x = (widthWorld - Distancia) * factor;
		
		this.transform.position = pos;
	}
	
}
