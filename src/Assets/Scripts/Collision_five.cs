/*
 * When Tod enters, tells Tod's IaTod to run ToRunFive and its CollisionScript to register HitFive.
 * It then spawns and plays a copy of ExplosionFive at this position and destroys this object, so
 * the hit happens once.
 */
using UnityEngine;

public class Collision_five : MonoBehaviour {
	public GameObject IaGameObject;
	private IaTod iatod;
	public IaGame CerebroGame;
	public GameObject ExplosionFive;



	void OnTriggerEnter(Collider other){

		if(other.gameObject.name == "Tod"){

			GameObject Player= other.gameObject;
			IaTod inteligenciaTod = Player.GetComponent<IaTod> ();
			inteligenciaTod.ToRunFive ();
			CollisionScript collisiones = Player.GetComponent<CollisionScript> ();

			collisiones.HitFive();

			// The spawned copy is a separate object, so it keeps playing after this one is
			// destroyed.
			GameObject Explosionfive= Instantiate (ExplosionFive);
			Explosionfive.transform.position= new Vector3(transform.position.x, transform.position.y, transform.position.z);
		  	Explosionfive.GetComponent<ParticleSystem> ().Play ();
			Destroy(gameObject);
		}
	}


	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		CerebroGame= IaGameObject.GetComponent<IaGame>();
	}

}
