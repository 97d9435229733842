/*
 * When Tod enters, restores normal time scale, hides Ayuda and destroys this trigger so it fires
 * once.
 */
using UnityEngine;

public class Script_QuitarTuto : MonoBehaviour {


	public GameObject Ayuda;

	void OnTriggerEnter(Collider other){

		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {
			Time.timeScale = 1;
			Ayuda.SetActive (false);
			Destroy (gameObject);

		}
	}
	void Start () {
	
	}


}
