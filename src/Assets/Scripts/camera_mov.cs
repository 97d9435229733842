/*
 * Moves the camera toward a fixed point. Start schedules the move for 11 s later, or
 * EmpezarAMoverYa starts it at once, and LateUpdate then eases the position there each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class camera_mov : MonoBehaviour {

	public GameObject target;
	private Vector3 startPoint;
	public float subiday;
	public float desplazarx;
	private Vector3 startPointanterior;
	private Vector3 endPoint;
	public bool mover;
	private float startTime;

	public float positionz;
	private float positiony;

	public bool moverdespacio;


	private float damping=3f;
	public float duration=2f;
	// Use this for initialization
	void Start () {
		startPoint=this.transform.position;
		endPoint=this.transform.position;
		positionz=this.transform.position.z;
		positiony=this.transform.position.y;
		EmpezarAMover();
	}
	
	// Update is called once per frame
	void Update () {

		
	}
	
	void LateUpdate () {

		if (mover) {
		
			Vector3 other_endfrom= new Vector3 (5.605803f, 23.0f, -45.49725f);
			// Each frame covers deltaTime*3 of the remaining gap, about 5% of it at 60 fps, so the
			// camera slows as it nears the point and keeps approaching it.
			transform.position = Vector3.Lerp(transform.position, other_endfrom, Time.deltaTime * damping);
		}



		if (moverdespacio) {
			// Slides x left at 2*3 = 6 units per second while moverdespacio is set;
			// EmpezarAMoverYa and MoverAPos1 both clear it.
			transform.position = new Vector3 (transform.position.x - (2.0f * Time.deltaTime*damping), transform.position.y, transform.position.z);
		}


	}

	
	public void EmpezarAMoverYa(){
		mover = true;
		moverdespacio=false;
	}

	public void EmpezarAMover(){	
		
		StartCoroutine(MoverAPos1(11f));

	}
	IEnumerator MoverAPos1(float timing){
		yield return new WaitForSeconds(timing);//esperamos para dar tiempo a que carguen los personajes

		mover = true;
		
		moverdespacio=false;
		
	}

}
