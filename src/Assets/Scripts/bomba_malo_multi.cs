/*
 * When a "bomba"-tagged object enters its trigger, it moves the bomb to a fixed point and keeps
 * the enemy out of hiding for two seconds through Anime_salir's esconderse flag. Start finds
 * IaGame and the smoke particles by name.
 */
using UnityEngine;
using System.Collections;

public class bomba_malo_multi : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	Anime_bueno gestionanime_one;
	public bool muerto;
	public GameObject one_humo;
	Anime_salir anime_salir;
	
	void OnTriggerEnter(Collider other) {
		gestionanime_one = GetComponent<Anime_bueno>();		
		anime_salir=GetComponent<Anime_salir>();
		
		if (other.gameObject.tag == "bomba") { //printearlo
			print ("One muerte");
			other.gameObject.transform.position=new Vector3(-6f,26f,17f);
			// With hits at 0 s and 1 s, the first coroutine sets esconderse back to true at 2 s,
			// only one second after the second hit.
			anime_salir.esconderse=false;
			StartCoroutine (Esconderseahora ());


		} 
		
		
	}
	
	// Use this for initialization
	void Start () {
		//Instanciamos todo
		IaGameObject=GameObject.Find("IaGame");
		ColisionFinal=IaGameObject.GetComponent<IaCollision>();
		one_humo=GameObject.Find("particula_onemuerte");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator InstanciarHumo() {
		yield return new WaitForSeconds (0.0F);	
		one_humo.transform.position= new Vector3 (this.transform.position.x, this.transform.position.y + 25, this.transform.position.z-15);
		print ("hallegadoaqui");
		one_humo.GetComponent<ParticleSystem>().Play();
	}

	IEnumerator Esconderseahora() {
		yield return new WaitForSeconds (2f);	
		anime_salir.esconderse=true;
	}
}
