/*
 * When Tod enters, re-enables the main camera controller at once. A coroutine enables Tod's
 * Script_ongui component a quarter second later.
 */
using UnityEngine;
using System.Collections;

public class Script_detector_go : MonoBehaviour {
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public Script_ongui nodetect;


	void OnTriggerEnter(Collider other){

		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {
			GameObject Player= other.gameObject;
			nodetect= Player.GetComponent<Script_ongui>();
			acercarcamara.enabled = true;
			StartCoroutine(ActivarTouch());
		}
	}
	// Use this for initialization
	void Start () {
		Camera2 = GameObject.Find ("Main Camera");
		acercarcamara = Camera2.GetComponent <CameraControllerScript> ();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator ActivarTouch(){
		// WaitForSeconds follows Time.timeScale, so under a slowed time scale this delay lasts
		// longer in real time.
		yield return new WaitForSeconds(.25f);
				nodetect.enabled = true;
			 }
}
