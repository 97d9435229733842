using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btn_tomenu : MonoBehaviour {
	public Material UnlockedMaterial;
	public Material lockedMaterial;

	private int stage;

	// Update is called once per frame
	void Update () {
		
		
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
			RaycastHit hit = new RaycastHit ();
			
			if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
				
				
				Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);
				
				GetComponent<Renderer>().material = UnlockedMaterial;
				
				// Starts the 0.2 s flash back to lockedMaterial before the scene change below.
				StartCoroutine(Btn_volver());

				// Stages advance 1→2→3→4→5→6 and then wrap back to 1. Any other value, such as 0
				// or 7, is left unchanged.
				stage = Singleton.GetInstance().FaseActual;

				//Comprobamos en que etapa estamos y pasamos a la siguiente hasta que terminemos y entonces cambiamos a la semilla siguiente (y etapa de inicio) 
				if(stage==1){ 
					Singleton.GetInstance().SetFaseActual(2);
				} else if(stage==2){
					Singleton.GetInstance().SetFaseActual(3);
				}else if(stage==3){
					Singleton.GetInstance().SetFaseActual(4);
				} else if(stage==4){
					Singleton.GetInstance().SetFaseActual(5);
				} else if(stage==5){
					Singleton.GetInstance().SetFaseActual(6);
				} else if(stage==6){
					Singleton.GetInstance().SetFaseActual(1);
				}

	
			
				// Goes to "menu" whatever the stage was.
				Application.LoadLevel("menu");
			}
			
			
		}
		
		
		
	}
	
	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = lockedMaterial;
		
	}
}
