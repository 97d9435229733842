/*
 * Collectible piece 2, keyed to one_estrellas1_3 and two_estrellas1_3. On contact with "Tod" it
 * plays the Sonar_conseguido sound, passes 2 to Singleton.SetInmunidad, destroys itself and hides
 * its arrows. Start looks up the "IaGame" and "Sonido_pantallaganada" objects, then branches on
 * the serialized ennave_screen flag instead of the scene name. With the flag false, a nonzero
 * count removes the piece. With it true, the count only toggles the renderer.
 */
using UnityEngine;

public class Cogertrozo2 : MonoBehaviour {

	public GameObject IaGameObject;
	public IaGame InteligenciaGame;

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
			
			Debug.Log ("cogido el segundo trozo");
			AsonarPantallaGanada();
			Singleton.GetInstance ().SetInmunidad (2);
			// Destruction waits for the end of the frame, so both arrow lines still execute.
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
		// An object named "IaGame" with an IaGame component must exist, or this line throws.
		InteligenciaGame = IaGameObject.GetComponent<IaGame> ();

		sonido_pantallaganada = GameObject.Find ("Sonido_pantallaganada");
		sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido> ();

		// ennave_screen is a per-instance serialized field, so each placed copy must be set to
		// match its scene.
		if (ennave_screen==false) {
			if (Singleton.GetInstance().slot == 1) {
				if ((Singleton.GetInstance ().one_estrellas1_3) > 0) {
					this.gameObject.SetActive(false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} else if (Singleton.GetInstance().slot == 2) {
				if ((Singleton.GetInstance ().two_estrellas1_3) > 0) {
					this.gameObject.SetActive(false);
					flecha1.SetActive (false);
					flecha2.SetActive (false);
				}
			} 

		} 
		
		else {
			Debug.Log ("Slot = " + Singleton.GetInstance().slot);
			Debug.Log ("Estrellas 1_3 = " + PlayerPrefs.GetInt("one_estrellas1_2"));
			Debug.Log ("Estrellas 2_3 = " + PlayerPrefs.GetInt("one_estrellas1_2"));
			
			// A slot other than 1 or 2 leaves the renderer unchanged.
			if (Singleton.GetInstance().slot == 1) {
				if (Singleton.GetInstance().one_estrellas1_3 > 0) {
					this.GetComponent<Renderer>().enabled = true;
				} else {
					this.GetComponent<Renderer> ().enabled = false;
				}
			
			} else if (Singleton.GetInstance().slot == 2) {
				if (Singleton.GetInstance().two_estrellas1_3 > 0) {
					this.GetComponent<Renderer>().enabled = true;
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
