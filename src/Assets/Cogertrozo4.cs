/*
 * Collectible piece 4, keyed to one_estrellas1_7 and two_estrellas1_7. Its trigger accepts only
 * "Tod": it plays the Sonar_conseguido clip, passes 4 to Singleton.SetInmunidad, destroys the
 * piece and hides flecha1 and flecha2. Start finds "IaGame" and "Sonido_pantallaganada", then the
 * ennave_screen flag picks one of two modes. In the first, a nonzero count deactivates the object.
 * In the second, the count only decides whether it is drawn.
 */
using UnityEngine;

public class Cogertrozo4 : MonoBehaviour {

	public GameObject IaGameObject;
	public IaGame InteligenciaGame;

	public bool Pantallasolemne;
	public Texture2D fondo;
	public Texture2D trozo;
	public GameObject flecha1;
	public GameObject flecha2;

	public bool ennave_screen;
	public GameObject sonido_pantallaganada;
	public Sonar_conseguido sonarconseguido;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_medio2;

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.name == "Tod") {
			
			Debug.Log ("cogido el cuarto trozo");
			AsonarPantallaGanada();
			Singleton.GetInstance ().SetInmunidad (4);
			// The object survives until the end of the frame, so the following arrow calls still
			// work.
			Destroy(this.gameObject,0f);
			flecha1.SetActive (false);
			flecha2.SetActive (false);
		}
	}

	public void AsonarPantallaGanada(){
		sonarconseguido.SonarClin ();
	}
	
	void Start(){

		IaGameObject = GameObject.Find ("IaGame");
		// Requires an "IaGame" object in the scene; without it this line throws.
		InteligenciaGame = IaGameObject.GetComponent<IaGame> ();

		sonido_pantallaganada = GameObject.Find ("Sonido_pantallaganada");
		sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido> ();
		

		// Only slots 1 and 2 are handled; any other slot leaves the piece and arrows as placed.
		if (ennave_screen==false) {
			if (Singleton.GetInstance().slot == 1) {
				if ((Singleton.GetInstance ().one_estrellas1_7) > 0) {
					this.gameObject.SetActive (false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} else if (Singleton.GetInstance ().slot == 2) {
				if ((Singleton.GetInstance ().two_estrellas1_7) > 0) {
					this.gameObject.SetActive (false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} 
		} 

		else {
			// Example: slot 2 with two_estrellas1_7 = 3 makes the piece visible; 0 hides it.
			if (Singleton.GetInstance().slot == 1) {
				if (Singleton.GetInstance ().one_estrellas1_7 > 0) {
					this.GetComponent<Renderer> ().enabled = true;
				} else {
					this.GetComponent<Renderer> ().enabled = false;
				}
			}
			else if (Singleton.GetInstance().slot == 2){
				if (Singleton.GetInstance ().two_estrellas1_7 > 0) {
					this.GetComponent<Renderer> ().enabled = true;
				} else {
					this.GetComponent<Renderer> ().enabled = false;
				}
			}
		}					


	}
	
	// Update is called once per frame
	void Update () {

	}
}
