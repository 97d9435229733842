/*
 * When the object named Tod enters this trigger, it asks the Main Camera's CameraControllerScript
 * to ZoomRebote. This is the same camera call the bounce triggers make, but with no push on Tod.
 */
using UnityEngine;

public class seguir_urgente : MonoBehaviour {
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;

	// Use this for initialization
	void Start () {
		Camera2=GameObject.Find("Main Camera");
		acercarcamara=(CameraControllerScript)Camera2.GetComponent("CameraControllerScript");
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerEnter(Collider other){
		
		
		CharacterController vComponent=(CharacterController)other.gameObject.GetComponent("CharacterController"); 
		
		if (other.gameObject.name == "Tod") {
			
			
			acercarcamara.ZoomRebote();
			
		} 

	}

}
