/*
 * Reacts to a "bomba"-tagged object entering its trigger by playing the death animation and
 * showing the enemy through Anime_salir. It parks the bomb at a fixed point and plays the shared
 * smoke particles. One second later it calls Bingo on IaMulti. After two seconds it lets the enemy
 * hide again and walk.
 */
using UnityEngine;
using System.Collections;

public class bomba_malo_malo : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	Anime_malo gestionanime_one;
	public bool muerto;
	public GameObject one_humo;
	Anime_salir anime_salir;
	public GameObject Iamulti;
	public IaMulti ia_multi;
	public bool tocado;

	void OnTriggerEnter(Collider other) {
		gestionanime_one = GetComponent<Anime_malo>();		
		anime_salir=GetComponent<Anime_salir>();
		ia_multi=Iamulti.GetComponent<IaMulti>();
			if (other.gameObject.tag == "bomba") { //printearlo
				print ("One muerte");
				gestionanime_one.ToDead();
				anime_salir.AparecerOnetocado();
				// The bomb is not destroyed but moved to (-6, 26, 17).
				other.gameObject.transform.position=new Vector3(-6f,26f,17f);
				anime_salir.esconderse=false;
				tocado=true;
				StartCoroutine (InstanciarHumo ());
				StartCoroutine (Esconderseahora ());
				StartCoroutine (IraBingo());


			}

		
		
	}
	
	// Use this for initialization
	void Start () {
		//Instanciamos todo

		one_humo=GameObject.Find("particula_onemuerte");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator InstanciarHumo() {
		yield return new WaitForSeconds (0.0F);	
		one_humo.transform.position= new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z-5);
		one_humo.GetComponent<ParticleSystem>().Play();
	}
	
	IEnumerator IraBingo() {
		yield return new WaitForSeconds (1f);
		// tocado is cleared after Bingo. With hits at 0 s and 0.5 s, the first coroutine calls
		// Bingo at 1 s and the second, at 1.5 s, finds tocado false and does nothing.
		if (tocado==true){
			
			ia_multi.Bingo();
			tocado=false;
		}
	}
	
	IEnumerator Esconderseahora() {
		yield return new WaitForSeconds (2f);	
		anime_salir.esconderse=true;
		gestionanime_one.ToWalk();
	}
}
