using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btn_sumasreto : MonoBehaviour {
	public Material UnlockedMaterial;
	public GameObject precarga;
	public string escenatoload;

	public bool ocultargui;

	/// <summary>
	/// Read once in Start, so stars earned later while this scene is open are not counted.
	/// </summary>
	public int estrellastotal;
	public int nivelreal;
	// Use this for initialization
	void Start () {

		estrellastotal=Singleton.GetInstance().GetEstrellasTotal();

	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
			RaycastHit hit = new RaycastHit ();

			if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
				
				
				Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);

				// Needs at least 12 stars in total. With 11 or fewer the click does nothing.
				if (estrellastotal > 11 ) {


					Singleton.GetInstance().SetNivelReal(nivelreal); 
					precarga.SetActive(true);
					escenatoload="Calcula_sumas_reto";
					
					// The 1.4 s delay lets the earlier message close before the scene changes.
					StartCoroutine(iraEscena());		}
			}
		}



	}



	IEnumerator iraEscena(){
		yield return new WaitForSeconds(1.4f); //esperamos a que se cierre el mensaje anterior (que habra sido positivo)
		Application.LoadLevel(escenatoload);
	}

}
