/*
 * Collectible piece 17, built like piece 16 but tied to one_estrellas3_9 and two_estrellas3_9.
 * Touching the object named "Tod" plays the Sonar_conseguido sound, passes 17 to
 * Singleton.SetInmunidad, removes the piece and hides its two arrows. Start decides how the piece
 * appears from the scene name and the current slot: in "nave" the renderer follows whether the
 * count is above zero, while in other scenes a nonzero count deactivates the object.
 */
using UnityEngine;

public class Cogertrozo17 : MonoBehaviour {

	public bool Pantallasolemne;
	public Texture2D fondo;
	public Texture2D trozo;

	public bool ennave_screen;
	public GameObject sonido_pantallaganada;
	public Sonar_conseguido sonarconseguido;
	public GameObject flecha1;
	public GameObject flecha2;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_medio2;

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.name == "Tod") {
			
			Debug.Log ("cogido el primertrozo");
			AsonarPantallaGanada();
			Singleton.GetInstance ().SetInmunidad (17);
			// The zero delay still defers destruction to the end of the frame, so flecha1 and
			// flecha2 are hidden in this same call.
			Destroy(this.gameObject,0f);
			flecha1.SetActive (false);
			flecha2.SetActive (false);
		}
	}

	public void AsonarPantallaGanada(){
		sonarconseguido.SonarClin ();
	}
	// Use this for initialization
	void Start () {

		sonido_pantallaganada = GameObject.Find ("Sonido_pantallaganada");
		// Needs the "Sonido_pantallaganada" object in every scene where this piece starts.
		sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido> ();

		if (Application.loadedLevelName == "nave") {
			Debug.Log ("estoy aquíiien el falseee");
			// For slots other than 1 or 2 the renderer keeps its scene state.
			if (Singleton.GetInstance().slot == 1){
				if ((Singleton.GetInstance ().one_estrellas3_9) > 0) {
					this.GetComponent<Renderer>().enabled = true;
				}
				else{
					this.GetComponent<Renderer> ().enabled = false;
				}
			}
			else if (Singleton.GetInstance().slot == 2){
				if ((Singleton.GetInstance ().two_estrellas3_9) > 0) {
					this.GetComponent<Renderer>().enabled = true;
				}
				else{
					this.GetComponent<Renderer> ().enabled = false;
				}
			}

		} else {
			if (Singleton.GetInstance().slot == 1) {
				if ((Singleton.GetInstance ().one_estrellas3_9) > 0) {
					this.gameObject.SetActive(false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} else if (Singleton.GetInstance().slot == 2) {
				if ((Singleton.GetInstance ().two_estrellas3_9) > 0) {
					this.gameObject.SetActive(false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} 
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
