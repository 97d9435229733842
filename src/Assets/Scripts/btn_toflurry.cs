/*
 * Clicking this object's collider swaps in the highlighted material and loads the test scene named
 * in the call; lockedMaterial is used only by Btn_volver.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btn_toflurry : MonoBehaviour {
	public Material UnlockedMaterial;
	public Material lockedMaterial;
	

	// Use this for initialization
	void Start () {


	}

	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
			RaycastHit hit = new RaycastHit ();
			
			// Only this object's collider is tested, up to 1000 units along the ray from the mouse
			// position.
			if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
				
				
				Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);

				GetComponent<Renderer>().material = UnlockedMaterial;

				Application.LoadLevel("FlurryTestScene");

			}
			
			
			
		}


	}



	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = lockedMaterial;
		
	}

}
