/*
 * Handles what touches an enemy while it is alive. A "bomba"-tagged object kills it and is
 * destroyed. Tod either stomps it or, when not falling fast enough, triggers ColisionDead. Both
 * kill paths play the death animation, move the shared smoke particles under the enemy, add 200
 * points through IaGame and play the death sound. Start finds IaGame, the sound object and the
 * particles by name, so those must exist in the scene.
 */
using UnityEngine;
using System.Collections;

public class bomba_malo : MonoBehaviour {

	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	comenzarAnimeinicio gestionanime_one;
	public bool muerto;
	public GameObject one_humo;
	public IaGame CerebroGame;
	public GameObject explosionone;
	public GameObject SonidoExplosion;
	public Sonar_bomba sonarbomba;
	public charactermove moveController;
	public IaTod inteligenciaTod;

	void OnTriggerEnter(Collider other) {
		gestionanime_one = GetComponent<comenzarAnimeinicio>();		

		// muerto guards every branch, so after the first kill neither bombs nor Tod have any
		// effect, and ColisionDead is no longer reached.
		if (muerto==false)
		{
			if (other.gameObject.tag == "bomba") { //printearlo
				print ("One muerte");
				gestionanime_one.ToDead();

				muerto = true;
				Destroy (other.gameObject, 0.02f);
				StartCoroutine (InstanciarHumo ());
				CerebroGame.AumentarPuntuacion (200);
				Explotar ();
			}
			else if (other.gameObject.name=="Tod"){
				GameObject player = other.gameObject;
				charactermove moveController = player.GetComponent<charactermove>();
				// Below -8 (e.g. -10), Tod kills the enemy and gets ToJumpOne. At -8 or above
				// (e.g. -3), the touch calls ColisionDead instead.
				if (moveController.GetCayendo() < -8.0f){						
					print ("One muerte");
					gestionanime_one.ToDead();
					
					muerto = true;
					IaTod inteligenciaTod = player.GetComponent<IaTod>();
					inteligenciaTod.ToJumpOne();
					StartCoroutine (InstanciarHumo ());
					CerebroGame.AumentarPuntuacion (200);
					Explotar ();

				} 
				else {
					print ("Le han dado a tod");
					ColisionFinal.ColisionDead();
				}
				
			}
		}
			
	}

	public void Explotar(){

		sonarbomba.SonarClin();
	}

	// Use this for initialization
	void Start () {
		//Instanciamos todo
		explosionone = GameObject.Find("sonidoMuerteOne");
		sonarbomba = explosionone.GetComponent<Sonar_bomba> ();
		IaGameObject = GameObject.Find("IaGame");
		CerebroGame = IaGameObject.gameObject.GetComponent<IaGame> ();
		ColisionFinal = IaGameObject.gameObject.GetComponent<IaCollision> ();
		one_humo=GameObject.Find("particula_onemuerte");
	}
	
	// Update is called once per frame
	void Update () {

	}

	IEnumerator InstanciarHumo() {
		yield return new WaitForSeconds (0.0F);	
		// The smoke is one scene-wide particle system, moved 1.5 units below this enemy before it
		// replays.
		one_humo.transform.position= new Vector3 (this.transform.position.x, this.transform.position.y-1.5f, this.transform.position.z);
		one_humo.GetComponent<ParticleSystem>().Play();
	}
}
