/*
 * A bounce trigger. When the object named Tod enters, it queues its own "rebote" sprite animation,
 * hands velocidad, salto and tiempo to HitThree on Tod's CollisionScript, and asks the Main
 * Camera's CameraControllerScript to ZoomRebote.
 */
using UnityEngine;

public class rebote_three : MonoBehaviour {


	private SpriteAnimation spriteAnimation;
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public float velocidad;
	public float salto;
	public float tiempo;

	void OnTriggerEnter(Collider other){
		
		
		CharacterController vComponent=(CharacterController)other.gameObject.GetComponent("CharacterController"); 

		if (other.gameObject.name == "Tod") {

						
						GameObject player = other.gameObject;
						// spriteAnimation is only set in Start, so this object needs a
						// SpriteAnimation component, or this call fails.
						spriteAnimation.QueuePlay("rebote");
						charactermove moveController = player.GetComponent<charactermove>();
						CollisionScript collisionScript = player.GetComponent<CollisionScript> ();
						print ("hayoquedar");
						collisionScript.HitThree(velocidad, salto, tiempo);
						acercarcamara.ZoomRebote();

				} 
		

	}
	
	// Use this for initialization
	void Start () {
		Camera2=GameObject.Find("Main Camera");
		acercarcamara=(CameraControllerScript)Camera2.GetComponent("CameraControllerScript");
		spriteAnimation = GetComponent<SpriteAnimation>();
	}
	

}
