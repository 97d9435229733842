using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// On click, flashes UnlockedMaterial and calls Empezarpantalla on the scene's IaGame.
/// </summary>
public class btn_sceneanterior : MonoBehaviour {
	public Material UnlockedMaterial;
	public Material lockedMaterial;

	public GameObject Iagame;
	public IaGame Script_iaGame;
	// Use this for initialization
	void Start () {
	
		// The scene must contain an object named "IaGame" with an IaGame component, or the next
		// line throws.
		Iagame=GameObject.Find("IaGame");
		Script_iaGame=Iagame.GetComponent<IaGame>(); 
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
			RaycastHit hit = new RaycastHit ();
			
			if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
				
				
				Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);
				GetComponent<Renderer>().material = UnlockedMaterial;
				Script_iaGame.Empezarpantalla(); //ponemos a cero el indicador de si es una nueva pantalla

				// Puts lockedMaterial back after 0.2 s.
				StartCoroutine(Btn_volver());

			}
			
			
		}

	}

	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = lockedMaterial;
		
	}

}
