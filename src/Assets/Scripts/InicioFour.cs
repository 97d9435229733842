/*
 * When Tod enters, waits 0.1 seconds and then tells animation_four on Four_gameobject to start
 * moving. Each entry starts another coroutine, so repeated entries call EmpezarAMover again.
 */
using UnityEngine;
using System.Collections;

public class InicioFour : MonoBehaviour {
	public GameObject Four_gameobject;
	public animation_four ScriptAnimation_four;

	void OnTriggerEnter(Collider other){
		
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {
			StartCoroutine(MoverPlatform (.1f));
		}
	}
	// Use this for initialization
	void Start () {
		ScriptAnimation_four = Four_gameobject.GetComponent<animation_four>();
	
	}
	IEnumerator MoverPlatform(float timing){
		yield return new WaitForSeconds(timing);
		ScriptAnimation_four.EmpezarAMover ();
		
	}

}
