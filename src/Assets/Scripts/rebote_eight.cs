/*
 * A bounce trigger. When the object named Tod enters, it passes this component's velocidad, salto
 * and tiempo to HitEight on Tod's CollisionScript and asks the camera's CameraControllerScript to
 * ZoomRebote.
 */
using UnityEngine;

public class rebote_eight : MonoBehaviour {

	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public float velocidad;
	public float salto;
	public float tiempo;
	
	void OnTriggerEnter(Collider other){		
		
		CharacterController vComponent=(CharacterController)other.gameObject.GetComponent("CharacterController"); 
		
		if (other.gameObject.name == "Tod") {
			
			
			GameObject player = other.gameObject;
			charactermove moveController = player.GetComponent<charactermove>();
			CollisionScript collisionScript = player.GetComponent<CollisionScript> ();
			collisionScript.HitEight(velocidad, salto, tiempo);
			acercarcamara.ZoomRebote();
			print (other.gameObject.name);
			
		} 
		
		
	}
	
	// Use this for initialization
	void Start () {
		// Looked up by name, so the scene needs an object named Main Camera carrying
		// CameraControllerScript before any trigger fires.
		Camera2=GameObject.Find("Main Camera");
		acercarcamara=(CameraControllerScript)Camera2.GetComponent("CameraControllerScript");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
