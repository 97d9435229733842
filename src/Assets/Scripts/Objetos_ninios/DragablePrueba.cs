/*
 * Drags the object with the mouse like Dragable but with wider margins, and turns Rigidbody
 * collisions off while dragging and back on at release. RecolocarMoneda drops the object 0.3 units
 * and hides it after 0.05 seconds. At 0.4 seconds it returns the object to its Start position and
 * shows it again. The Rigidbody and Renderer are fetched on each use, so both must be on this
 * object.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof (MeshCollider))]
public class DragablePrueba : MonoBehaviour
{
	private Vector3 screenPoint;
	private Vector3 offset;
	/// <summary>
	/// This is captured once in Start and is the position that Recolocar restores.
	/// </summary>
	private Vector3 positioninicial;
	public float posicion_raton_x;
	public float posicion_raton_y;

	
	public bool soltado=true;
	
	// Use this for initialization
	void Start ()
	{
		positioninicial=transform.position;
	
		
	}
	
	void OnMouseDown()
	{
		
		Debug.Log("he soltadomouse down");
		// The depth and cursor offset are computed here so that OnMouseDrag keeps the object at
		// the same distance and grip point.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		soltado=false;

	}
	
	void OnMouseDrag()
	{
		
		Debug.Log("he soltadomouse drag");
		// Clamping keeps the cursor between 40 and width-100 horizontally and between 20 and
		// height-50 vertically. For example, on a 1024-wide screen an x of 1000 becomes 924.
		if(Input.mousePosition.x>Screen.width-100){
			posicion_raton_x=Screen.width-100;
			
		}
		
		else if(Input.mousePosition.x<40){
			posicion_raton_x=40;
			
		}
		else{
			posicion_raton_x=Input.mousePosition.x;
			
		}
	

		if(Input.mousePosition.y<20){
			posicion_raton_y=20;
		}
		
		else if(Input.mousePosition.y>Screen.height-50){
			posicion_raton_y=Screen.height-50;
		}
		else{
			posicion_raton_y=Input.mousePosition.y;
		}

		
		Vector3 posicion=new Vector3(posicion_raton_x, posicion_raton_y, screenPoint.z);
		
		soltado=false;
		transform.position = Camera.main.ScreenToWorldPoint(posicion) + offset;
		// Collisions are disabled on every drag frame and re-enabled only in OnMouseUp, so a held
		// object does not collide with others.
		gameObject.GetComponent<Rigidbody>().detectCollisions=false;


	}
	
	public void RecolocarMoneda(){
			transform.position=new Vector3(transform.position.x,transform.position.y-0.3f,transform.position.z);
			// Both coroutines start at the same moment, so their delays of 0.05 and 0.4 seconds
			// are both measured from this call.
			StartCoroutine(Ocultar(0.05f));
			StartCoroutine(Recolocar(0.4f));
			// Recolocar restores position and visibility but not collisions, which return only at
			// the next OnMouseUp.
			gameObject.GetComponent<Rigidbody>().detectCollisions=false;
	}

	
	void OnMouseUp(){
		Debug.Log("he soltadomouse up");
		gameObject.GetComponent<Rigidbody>().detectCollisions=true;
		transform.position=new Vector3(transform.position.x+0.2f,transform.position.y,transform.position.z);
		transform.position=new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
		soltado=true;
	}
	
	IEnumerator Ocultar(float timing)
	{
		yield return new WaitForSeconds(timing);
		GetComponent<Renderer>().enabled=false;	
		
	}
	
	public void Recolocarfuera(){
		StartCoroutine(DarPermiso(0.2f));
	}
	
	IEnumerator Recolocar(float timing)
	{
		
		yield return new WaitForSeconds(timing);
		transform.position=positioninicial;
		GetComponent<Renderer>().enabled=true;
		StartCoroutine(DarPermiso(0.2f));
		
	}
	
	
	IEnumerator DarPermiso(float timing)
	{
		yield return new WaitForSeconds(timing);
	}
}
