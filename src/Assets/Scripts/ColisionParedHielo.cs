/*
 * Reacts once to trigger contacts. A "bomba"-tagged object hides this sprite, sets muerto, removes
 * the bomb, plays smoke and a sound and adds 200 points; the object named Tod instead calls
 * IaCollision.ColisionDead. Start looks up "sonidoMuerteOne", "IaGame" and "particula_onemuerte"
 * by name, so they must exist before any trigger fires.
 */
using UnityEngine;
using System.Collections;

public class ColisionParedHielo : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	public bool muerto = false;
	public GameObject  one_humo;
	public IaGame CerebroGame;
	public GameObject explosionone;
	public GameObject SonidoExplosion;
	public Sonar_bomba sonarbomba;

	public charactermove moveController;
	public IaTod inteligenciaTod;

	void OnTriggerEnter(Collider other){

		// Once muerto is set, the whole handler is skipped, so neither later bombs nor Tod have
		// any effect.
		if (!muerto) {
			if (other.gameObject.tag == "bomba") {

				Debug.Log ("Paredmuerte");
				GetComponent<SpriteRenderer> ().enabled = false;
				muerto = true;
				// The 0.02 second delay leaves the bomb in the scene briefly after this contact.
				Destroy (other.gameObject, .02f);
				StartCoroutine (InstanciarHumo ());
				CerebroGame.AumentarPuntuacion (200);
				Explotar ();
			} else if(other.gameObject.name == "Tod"){
				
				GameObject Player= other.gameObject;
				charactermove movecharacter = Player.GetComponent<charactermove> ();
				Debug.Log ("Le han dado a tod");
				ColisionFinal.ColisionDead ();

			}
		}
	}
	public void Explotar(){

		sonarbomba.SonarClin ();
	}


	// Use this for initialization
	void Start () {
		explosionone= GameObject.Find("sonidoMuerteOne");
		sonarbomba= explosionone.GetComponent<Sonar_bomba>();
		IaGameObject= GameObject.Find("IaGame");
		CerebroGame= IaGameObject.GetComponent<IaGame>();
		ColisionFinal= IaGameObject.GetComponent<IaCollision>();
		one_humo= GameObject.Find ("particula_onemuerte");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator InstanciarHumo(){
		// A zero wait still defers the particle move to a later frame.
		yield return new WaitForSeconds (0);

		// The shared smoke particle object is placed 1.5 units below this object before it plays.
		one_humo.transform.position = new Vector3 (transform.position.x, transform.position.y- 1.5f, transform.position.z);	
		one_humo.GetComponent<ParticleSystem> ().Play();
	}
}
