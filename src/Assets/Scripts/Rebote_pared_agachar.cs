/*
 * Runs on every physics step while Tod stays inside, and uses IaCollision.ColisionAgachado to
 * switch Bloqueo between a solid collider and a trigger.
 */
using UnityEngine;

public class Rebote_pared_agachar : MonoBehaviour {
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public Collider Bloqueo;
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	public IaTod inteligenciaTod;
	
	void Start () {
		Camera2 = GameObject.Find ("Main Camera");
		acercarcamara = Camera2.GetComponent <CameraControllerScript> ();
		IaGameObject= GameObject.Find("IaGame");
		ColisionFinal= IaGameObject.GetComponent<IaCollision>();
	}

	void OnTriggerStay(Collider other){
		CharacterController Collider = other.gameObject.GetComponent<CharacterController> ();
		if (other.gameObject.name == "Tod") {
			// When this returns true, HitPlatform and Zoomin repeat on each step of the stay and
			// Bloqueo blocks. When it returns false, Bloqueo becomes a trigger, so nothing stops
			// Tod.
			if(ColisionFinal.ColisionAgachado() == true)
			{
				GameObject Player= other.gameObject;
				charactermove movecharacter= Player.GetComponent<charactermove>();
				CollisionScript collisiones= Player.GetComponent<CollisionScript>();
				collisiones.HitPlatform ();
				
				
				acercarcamara.Zoomin ();
				
				Bloqueo.isTrigger= false;
				
				
			}else{
				
				Bloqueo.isTrigger= true;
				
			}
		}
	}
	
}
