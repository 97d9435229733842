/*
 * When Tod enters, calls HitPlatform on Tod's CollisionScript and Zoomin on the camera controller.
 * Start looks the controller up on the object named "Main Camera". Other colliders pass without
 * effect.
 */
using UnityEngine;

public class Rebote_pared : MonoBehaviour {
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	
	void OnTriggerEnter(Collider other){
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {
			GameObject Player= other.gameObject;
			charactermove movecharacter= Player.GetComponent<charactermove>();
			
			CollisionScript collisiones= Player.GetComponent<CollisionScript>();
			collisiones.HitPlatform ();
			acercarcamara.Zoomin ();
			Debug.Log (other.gameObject.name);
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
}
