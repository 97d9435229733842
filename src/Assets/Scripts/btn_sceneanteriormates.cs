/*
 * Reloads the scene that is currently loaded whenever a left click or tap lands on this object's
 * collider.
 */
using UnityEngine;

public class btn_sceneanteriormates : MonoBehaviour {
	public Material UnlockedMaterial;
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
			RaycastHit hit = new RaycastHit ();
			
			// Only this collider is tested, so objects in front of it don't block the click.
			if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
				
				
				Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);
				Application.LoadLevel(Application.loadedLevel);
			}
			
			
		}
		
	}

}
