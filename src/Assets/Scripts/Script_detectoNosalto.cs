using UnityEngine;

public class Script_detectoNosalto : MonoBehaviour {

	public Script_ongui nodetect;

	void OnTriggerEnter(Collider other){

		
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();

		if (other.gameObject.name == "Tod") {
			GameObject Player= other.gameObject;
			nodetect= Player.GetComponent<Script_ongui>();
			// Tod's Script_ongui is turned off on entry; Script_detector_go turns it back on.
			nodetect.enabled= false;
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
