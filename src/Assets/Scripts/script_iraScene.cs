using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

public class script_iraScene : MonoBehaviour {
	
	//Esta clase se encarga de ir cambiando de escena, ya que no teiene ningun objeto simplemente está encima de cada boton del menú
	public string escena;//cogemos de inspector el nombre de la escena
	public int nivelreal;
	public int nivel;
	public int fase;
	public GameObject precarga;
	
	
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		//If you press the left mouse button...
		if(Input.GetMouseButtonDown(0))
		{
			//Create a vector3 with the mouse position
			Ray castPoint = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			//Cast a ray from the vector3 mouse position
			if(this.GetComponent<Collider>().Raycast(castPoint, out hit, 1000.0F))
			{
				Debug.Log ("Hit detected on object " + this.name + " at point "+ hit.point);
				// Level, index and phase are stored before the load starts, so the next scene can
				// read them.
				Singleton.GetInstance().SetNivelReal(nivelreal);
				Singleton.GetInstance().SetNivelActual(nivel);
				Singleton.GetInstance().SetFaseActual(fase);
				// Preload is shown at once and the scene loads 1.5 s later; precarga must be
				// assigned in the Inspector.
				precarga.SetActive(true);
				StartCoroutine(iraEscena());
			}
			
		}
	}
	
	IEnumerator iraEscena() {
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel(escena);
	}
}
