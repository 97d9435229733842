/*
 * When Tod enters, hides Ayuda and destroys this trigger, leaving Time.timeScale as it is.
 */
using UnityEngine;

public class Script_QuitarTuto_sintime : MonoBehaviour {


	public GameObject Ayuda;
	
	void OnTriggerEnter(Collider other){
		
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {

			Ayuda.SetActive (false);
			Destroy (gameObject);
			
		}
	}
	void Start () {
		
	}
	
	
}
