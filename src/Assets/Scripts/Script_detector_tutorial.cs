using UnityEngine;
using System.Collections;

/// <summary>
/// Shows a tutorial the first time "Tod" enters this trigger in a save slot. Whether it has already
/// been shown is kept per slot in PlayerPrefs.
/// </summary>
public class Script_detector_tutorial : MonoBehaviour {

	public GameObject Ayuda1;
	public GameObject Ayuda4;
	public int slot;

	void OnTriggerEnter(Collider other){
		
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		// Only an object named exactly "Tod" starts a tutorial.
		if (other.gameObject.name == "Tod") {

			if (slot == 1) {
				if (gameObject.name == "tutotap") {

					// Only the key's presence matters. Once written, the tutorial stays hidden
					// until iniciarUsuario deletes the key for this slot.
					if (PlayerPrefs.HasKey ("tutorialtap_1")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.2f;
						// WaitForSeconds counts scaled time, so 10 s at scale 0.2 lasts about 50
						// real seconds.
						Ayuda1.SetActive (true);
						StartCoroutine (QuitarTutorial (10f));
						PlayerPrefs.SetString ("tutorialtap_1", "iniciado");
					}

				} else if (gameObject.name == "tutotap22") {
					if (PlayerPrefs.HasKey ("tutorialtap_1_2")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.2f;
						Ayuda4.SetActive (true);
						StartCoroutine (QuitarTutorial4 (10f));
						PlayerPrefs.SetString ("tutorialtap_1_2", "iniciado");
					}
				} else if (gameObject.name == "tutojumptoone") {
					if (PlayerPrefs.HasKey ("tutorialjump_1")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.05f;
						Ayuda4.SetActive (true);
						// At scale 0.05, half a second of game time lasts about 10 real seconds.
						StartCoroutine (QuitarTutorial4 (.5f));
						PlayerPrefs.SetString ("tutorialjump_1", "iniciado");
					}
				} else {
					if (PlayerPrefs.HasKey ("tutorial1_1")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.4f;
						// No removal coroutine is started here. Time stays at 0.4 and this trigger
						// remains until something else restores them.
						Ayuda1.SetActive (true);
						PlayerPrefs.SetString ("tutorial1_1", "iniciado");
					}
				}
			
			} else if (slot == 2) {
				if (gameObject.name == "tutotap") {
					if (PlayerPrefs.HasKey ("tutorialtap_2")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.2f;
						Ayuda1.SetActive (true);
						StartCoroutine (QuitarTutorial (10f));
						PlayerPrefs.SetString ("tutorialtap_2", "iniciado");
					}
				} else if (gameObject.name == "tutotap22") {
					if (PlayerPrefs.HasKey ("tutorialtap_22")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.2f;
						Ayuda4.SetActive (true);
						StartCoroutine (QuitarTutorial4 (10f));
						PlayerPrefs.SetString ("tutorialtap_22", "iniciado");
					}
				} else if (gameObject.name == "tutojumptoone") {
					if (PlayerPrefs.HasKey ("tutorialjump_2")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.05f;
						Ayuda4.SetActive (true);
						StartCoroutine (QuitarTutorial4 (.5f));
						PlayerPrefs.SetString ("tutorialjump_2", "iniciado");
					}
				} 
				
				else {
					if (PlayerPrefs.HasKey ("tutorial1_2")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.4f;
						Ayuda1.SetActive (true);
						PlayerPrefs.SetString ("tutorial1_2", "iniciado");
					}
				}
			}


		}
	}
	// Use this for initialization
	void Start () {
		// The slot is read once at start. Slots other than 1 or 2 never show a tutorial.
		slot = Singleton.GetInstance ().slot;


	}
	IEnumerator QuitarTutorial(float timing){
		yield return new WaitForSeconds (timing);
		// Restores normal speed and destroys the trigger so it cannot fire again in this scene.
		Time.timeScale= 1;
		Ayuda1.SetActive (false);
		Destroy (gameObject);
	}
	IEnumerator QuitarTutorial4(float timing){
		yield return new WaitForSeconds (timing);
		Time.timeScale= 1;
		Ayuda4.SetActive (false);
		Destroy (gameObject);
	}



}
