/*
 * Stays hidden until Bt_siguiente is active. After that, a click on its collider advances the
 * camera zone by calling Avanzar_zone on the Move_camera_nave found on "Main Camera", with a brief
 * x/z scale pulse.
 */
using UnityEngine;
using System.Collections;

public class btn_topiedra : MonoBehaviour
{
	public GameObject Bt_siguiente;
	public Move_camera_nave moverCamera;
	public GameObject Camera2;

	// Use this for initialization
	void Start()
	{
		
		Camera2= GameObject.Find ("Main Camera");
		// GameObject.Find needs an active object named exactly "Main Camera" at Start, otherwise
		// Camera2 is null and this line throws.
		moverCamera=Camera2.GetComponent<Move_camera_nave> (); 
		GetComponent<Renderer> ().enabled = false;
	}
	
	// Update is called once per frame
	
	void Update()
	{

		if(Bt_siguiente.active) {
			GetComponent<Renderer> ().enabled = true;
		
			if (Input.GetMouseButtonDown (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
				RaycastHit hit = new RaycastHit ();
		
				if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
			
			
					Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);
			
					// Grows x and z by 0.05, and the coroutine removes exactly that after 0.2 s.
					transform.localScale = new Vector3 (transform.localScale.x + 0.05f, transform.localScale.y, transform.localScale.z + 0.05f);

					moverCamera.Avanzar_zone ();
					StartCoroutine (Btn_volver ());



				}
		
			}

		}
	}
		
	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		transform.localScale = new Vector3 (transform.localScale.x - 0.05f, transform.localScale.y, transform.localScale.z - 0.05f);
		
	}

}
