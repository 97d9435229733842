/*
 * Entry button for the nivel_survive scene. A click on its collider reads the stored score for the
 * active slot from PlayerPrefs. With enough score it locks further clicks, shows the menoscuatro
 * indicator, shows precarga after 2 s and loads the scene after 3 s; otherwise it flashes the
 * necesitascuatro indicator for 3 s. Clicks are ignored while either purchase screen is active.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

public class script_btn_modoreto : MonoBehaviour {
	
	public string language;
	public GameObject precarga;
	public string escenatoload;
	public GameObject pantalla_comprar; //pantalla que se habilitará en caso de click
	public GameObject control_pantalla_comprar; 
	public GameObject Menoscuatro;

	public GameObject menoscuatro_menos;
	public GameObject menoscuatro_cuatro;
	public GameObject menoscuatro_estatuilla;
	
	public GameObject necesitascuatro;
	public GameObject necesitascuatro_menos;
	public GameObject necesitascuatro_cuatro;
	public GameObject necesitascuatro_estatuilla;
	
	public int one_nivel_mates;
	public int two_nivel_mates;
	
	public int slotseleccionado;
	
	/// <summary>
	/// Cleared once entry is granted so that later clicks cannot restart the load timers; it is
	/// never set back to true here.
	/// </summary>
	public bool permisovinculo=true;
	// Use this for initialization
	
	
	
	void Start () {
		// Both indicators start hidden, and each one has three renderers that are always switched
		// together.
		menoscuatro_cuatro.GetComponent<Renderer>().enabled =false;
		menoscuatro_estatuilla.GetComponent<Renderer>().enabled =false;
		menoscuatro_menos.GetComponent<Renderer>().enabled =false;
		
		necesitascuatro_cuatro.GetComponent<Renderer>().enabled =false;
		necesitascuatro_estatuilla.GetComponent<Renderer>().enabled =false;
		necesitascuatro_menos.GetComponent<Renderer>().enabled =false;
	}
	
	// Update is called once per frame
	void Update () {
		// Checked before the click, so a click made while a purchase screen is open is dropped
		// rather than reaching this button.
		if(pantalla_comprar.active || control_pantalla_comprar.active){
			return;
		}
		if(permisovinculo){
			//if you press the left mouse button...
			if(Input.GetMouseButtonDown(0))
			{
				//Create a vector3 with the mouse position
				Ray castPoint = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit;
				//Cast a ray from the vector3 mouse position
				if(this.GetComponent<Collider>().Raycast(castPoint, out hit, 1000.0F))
				{
					Debug.Log ("Hit detected on object " + this.name + " at point "+ hit.point);
					slotseleccionado = Singleton.GetInstance ().slot;
					one_nivel_mates = PlayerPrefs.GetInt("one_sacapuntas");
					two_nivel_mates = PlayerPrefs.GetInt("two_sacapuntas");
					// Set on every hit, before the slot check, so it is also set when entry is
					// refused or when the slot is neither 1 nor 2.
					Singleton.GetInstance().OnZonaMates=true;
					if(slotseleccionado ==1){
						// Entry needs a stored value of at least 2. PlayerPrefs.GetInt returns 0
						// for a missing key, so a slot with no record is refused, while a value of
						// 2 enters.
						if(one_nivel_mates >1){ // si tiene aciertos suficientes para entrar en la zona mates
							permisovinculo =false;
							escenatoload = "nivel_survive";
							menoscuatro_cuatro.GetComponent<Renderer>().enabled=true;
							menoscuatro_estatuilla.GetComponent<Renderer>().enabled=true;
							menoscuatro_menos.GetComponent<Renderer>().enabled=true;
							Singleton.GetInstance().SetNivelMates(-2);
							// The three coroutines run side by side from this frame: the scale
							// resets at 0.2 s, precarga appears at 2 s and the scene loads at 3 s.
							StartCoroutine(SacarPrecarga());
							StartCoroutine(iraEscena());
							this.transform.localScale = new Vector3(this.transform.localScale.x + 0.05f , this.transform.localScale.y , this.transform.localScale.z +0.05f);
							StartCoroutine (Btn_volver());
						}else{
							//mostrar cartel necesitas 4 puntos. y pasados unos segundos se ocultara
							necesitascuatro_cuatro.GetComponent<Renderer>().enabled=true;
							necesitascuatro_estatuilla.GetComponent<Renderer>().enabled=true;
							necesitascuatro_menos.GetComponent<Renderer>().enabled=true;
							// Each refused click starts its own timer, and since every timer hides
							// the same renderers, the indicator disappears 3 s after the first of
							// them.
							StartCoroutine(Apagarindicadornecesitas4());
						}
					}else if(slotseleccionado ==2){
						if(two_nivel_mates >1){ // si tiene aciertos suficientes para entrar en la zona mates
							permisovinculo =false;
							escenatoload = "nivel_survive";
							menoscuatro_cuatro.GetComponent<Renderer>().enabled=true;
							menoscuatro_estatuilla.GetComponent<Renderer>().enabled=true;
							menoscuatro_menos.GetComponent<Renderer>().enabled=true;
							Singleton.GetInstance().SetNivelMates(-2);
							StartCoroutine(SacarPrecarga());
							StartCoroutine(iraEscena());
							this.transform.localScale = new Vector3(this.transform.localScale.x + 0.05f , this.transform.localScale.y , this.transform.localScale.z +0.05f);
							StartCoroutine (Btn_volver());
						}else{
							//mostrar cartel necesitas 4 puntos. y pasados unos segundos se ocultara
							necesitascuatro_cuatro.GetComponent<Renderer>().enabled=true;
							necesitascuatro_estatuilla.GetComponent<Renderer>().enabled=true;
							necesitascuatro_menos.GetComponent<Renderer>().enabled=true;
							StartCoroutine(Apagarindicadornecesitas4());
						}
					}
				}
			}
		}
	}
	
	IEnumerator Apagarindicadornecesitas4(){
		yield return new WaitForSeconds (3f);
		necesitascuatro_cuatro.GetComponent<Renderer>().enabled=false;
		necesitascuatro_estatuilla.GetComponent<Renderer>().enabled=false;
		necesitascuatro_menos.GetComponent<Renderer>().enabled=false;
	}
	
	
	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		this.transform.localScale = new Vector3(this.transform.localScale.x - 0.05f , this.transform.localScale.y , this.transform.localScale.z -0.05f);
	}
	
	
	IEnumerator SacarPrecarga() {
		yield return new WaitForSeconds (2f);
		precarga.SetActive(true);
	}
	
	IEnumerator iraEscena() {
		yield return new WaitForSeconds (3f);
		// Uses the name that was set in escenatoload just before the coroutine started.
		Application.LoadLevel(escenatoload);
	}
}
