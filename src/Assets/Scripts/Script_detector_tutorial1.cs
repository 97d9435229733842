/*
 * Shows tutorial help when Tod enters, chosen by the save slot that Start reads from Singleton and
 * by this object's name. "tutotap" slows time to 0.2 and shows Ayuda1; "tutojumptoone" slows time
 * to 0.05 and shows Ayuda4. Both play each time. Any other name shows Ayuda1 at 0.4, but only once
 * per slot, using a PlayerPrefs key. Slots other than 1 or 2 show nothing.
 */
using UnityEngine;
using System.Collections;

public class Script_detector_tutorial1 : MonoBehaviour {

	public GameObject Ayuda1;
	public GameObject Ayuda4;
	public int slot;
	
	void OnTriggerEnter(Collider other){
		
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {

			if (slot == 1) {
				if (gameObject.name == "tutotap") {
					Time.timeScale = 0.2f;
					Ayuda1.SetActive (true);
					StartCoroutine (QuitarTutorial (10f));
				} else if(gameObject.name == "tutojumptoone"){
					Time.timeScale = 0.05f;
					Ayuda4.SetActive (true);
					StartCoroutine (QuitarTutorial4 (.5f));
				} else {
					// This branch starts no coroutine, so time stays at 0.4 and Ayuda1 stays
					// visible until another script restores them.
					if (PlayerPrefs.HasKey ("tutorial2_1")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.4f;
						Ayuda1.SetActive (true);
						PlayerPrefs.SetString ("tutorial2_1", "iniciado");
					}
				}

			} else if (slot == 2) {
				if (gameObject.name == "tutotap") {
					Time.timeScale = 0.2f;
					Ayuda1.SetActive (true);
					StartCoroutine (QuitarTutorial (10f));
				} else if (gameObject.name == "tutojumptoone") {
					Time.timeScale = 0.05f;
					Ayuda4.SetActive (true);
					StartCoroutine (QuitarTutorial4 (.5f));

				}
				else {
					if (PlayerPrefs.HasKey ("tutorial2_2")) {
						//slot jugado ya
					} else {
						//activar tutorial por primera vez
						Time.timeScale = 0.4f;
						Ayuda1.SetActive (true);
						PlayerPrefs.SetString ("tutorial2_2", "iniciado");
					}
				}
			}
		}
	}
	// Use this for initialization
	void Start () {
		slot = Singleton.GetInstance ().slot;

	}
	IEnumerator QuitarTutorial(float timing){
		// The wait runs in scaled time: 10 seconds at 0.2 take about 50 real seconds, and 0.5 at
		// 0.05 take about 10.
		yield return new WaitForSeconds (timing);
		Time.timeScale= 1;
		Ayuda1.SetActive (false);
		// Destroying this object stops the tutorial from triggering again in this scene.
		Destroy (gameObject);
	}
	IEnumerator QuitarTutorial4(float timing){
		yield return new WaitForSeconds (timing);
		Time.timeScale= 1;
		Ayuda4.SetActive (false);
		Destroy (gameObject);
	}

}
