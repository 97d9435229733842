/*
 * While neither purchase popup is active, a click on this object's collider shows the preload
 * screen, pulses the button's scale and loads "stage_mates" 1.5 s later.
 */
using UnityEngine;
using System.Collections;

public class btn_zonamates : MonoBehaviour
{
	public string language;
	public GameObject precarga;
	public string escenatoload;
	public GameObject pantalla_comprar;
	public GameObject control_pantalla_comprar;


	// Use this for initialization
	void Start()
	{
		
		
	}
	
	// Update is called once per frame
	void Update()
	{
		// Clicks are ignored while either popup object is active, so a tap on the popup cannot
		// also start the scene load.
		if (pantalla_comprar.active || control_pantalla_comprar.active) {

			//no hacemos nada ya que esta el popup de comprar encima
		} else {

		
			if (Input.GetMouseButtonDown (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 	
				RaycastHit hit = new RaycastHit ();
		
				if (GetComponent<Collider> ().Raycast (ray, out hit, 1000.0f)) {	
			
					Debug.Log ("Hit detected on object " + this.name + " at point " + hit.point);

					//cargar pantalla precarga
					precarga.SetActive (true);

					escenatoload = "stage_mates";

					StartCoroutine (iraEscena ());
				


			
					transform.localScale = new Vector3 (transform.localScale.x + 0.05f, transform.localScale.y, transform.localScale.z + 0.05f);
					StartCoroutine (Btn_volver ());

			
				}
		
			}

		}

	}
		
	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		transform.localScale = new Vector3 (transform.localScale.x - 0.05f, transform.localScale.y, transform.localScale.z - 0.05f);
		
	}


	/// <summary>
	/// The preload screen stays up for 1.5 s before LoadLevel runs with the scene name set in
	/// Update just before this coroutine started.
	/// </summary>
	IEnumerator iraEscena(){
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel(escenatoload);
	}



}
