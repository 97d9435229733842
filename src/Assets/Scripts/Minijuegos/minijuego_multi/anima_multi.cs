/*
 * Shows progress and places the ones in the multiplication minigame. Start caches each one's start
 * position and its Anime_salir component, the barra objects, and the IaMulti, Ongui_multi and
 * Multi_nivel components of IaGame. Update lights one bar from the hit count. Sorteo resets and
 * shuffles the ones, and a second later AparecerOnes shows them and lets the bomb fire.
 */
using UnityEngine;
using System.Collections;

public class anima_multi : MonoBehaviour {

	public GameObject dedo;
	private SpriteAnimation2 spriteAnimation;
	
	public GameObject[] Barra;
	public GameObject iagame;
	public Ongui_multi ongui;
	public IaMulti iamulti;
	public Multi_nivel niveldeMulti;
	public int numeroone;
	
	public int AciertosConseguidos;

	public int AciertosAconseguir;

	public float PorcentajeAciertos;
	public float Cantidad_bajada;
	
	public GameObject[] ones;
	
	public Anime_salir[] anime_salir;

	public GameObject one;
	public GameObject burbujas;
	
	public GameObject Bomba;
	public GameObject onemuerte;

	
	public Disparo_bomba disparo_bomba;
	public Vector3[] pos_one;
	private comenzarAnimeinicio gestionanime_one;
	
	void Start () {

		for (int i = 0; i < ones.Length; i++) {
		
		 // pos_one needs at least ones.Length entries, since it is filled in place; Sorteo puts
		 // the ones back at these positions.
		 pos_one [i] = ones [i].transform.position;
		
		}

		for (int i = 0; i < anime_salir.Length; i++) {
		
		anime_salir[i] = ones[i].GetComponent<Anime_salir>();
		}
		burbujas.GetComponent<ParticleSystem>().Stop();

		
		for (int i=0; i < Barra.Length; i++) {
			
			Barra[i] = GameObject.Find ("barra"+i);
		}
		
		iagame = GameObject.Find ("IaGame");
		iamulti = iagame.GetComponent<IaMulti>();
		ongui = iagame.GetComponent<Ongui_multi>();
		niveldeMulti = iagame.GetComponent<Multi_nivel>();
		disparo_bomba = Bomba.GetComponent<Disparo_bomba>();
		AciertosAconseguir = niveldeMulti.GetAciertosAconseguir();
		Cantidad_bajada = (11 / (float)AciertosAconseguir);

	
	}

	void Update () {

		AciertosConseguidos = iamulti.GetaciertosConseguidos();
		PorcentajeAciertos = (float)AciertosConseguidos/(float)AciertosAconseguir*100;
		// Tenths of progress pick the bar: 3 of 10 hits is 30%, which is index 3, so only Barra[3]
		// is drawn.
		int listabarra = (int)(PorcentajeAciertos/10);

		for (int i=0; i<Barra.Length; i++) {

			if(listabarra== i){

				Barra[i].GetComponent<Renderer>().enabled = true;
			}else{Barra[i].GetComponent<Renderer>().enabled = false;}
			
		}	
	}
	 IEnumerator ActivarDedo(){

		yield return new WaitForSeconds (1.4f);
		// WaitForSeconds counts scaled time, so the 2 seconds in OcultarDedo last about 10 real
		// seconds at a time scale of 0.2.
		Time.timeScale = 0.2f;
		dedo.SetActive(true);
		StartCoroutine (OcultarDedo ());
	} 

	   IEnumerator OcultarDedo(){

		yield return new WaitForSeconds (2f);
		Time.timeScale = 1f;
		dedo.SetActive(false);
		
	}
	
	
	public void Sorteo(){
		for (int i=0; i<anime_salir.Length; i++) {
						
						anime_salir[i].Desaparecer();
		}
		
		for (int i=0; i<ones.Length; i++) {
		
		ones[i].transform.position = pos_one[i];
		
		}
			
			if(PlayerPrefs.HasKey("multiIniciado")){
			// Random.Range with ints excludes the upper bound, so numeroone is 1 to 5.
			numeroone = Random.Range (1,6);
			}else{

			StartCoroutine(ActivarDedo());

			numeroone = 4;
			}
			
			// Swaps ones[4] with ones[numeroone-1]. With 5, both lines move ones[4], and it stays
			// in its own slot.
			ones [4].transform.position = pos_one[numeroone-1];
			ones [numeroone-1].transform.position = pos_one[4];	
				
			StartCoroutine(AparecerOnes());
			
			ongui.ToVacio();
	}
	IEnumerator AparecerOnes(){
		
		yield return new WaitForSeconds(1f);
		ongui.ToVacio ();
		disparo_bomba.permiso_disparar = true;
		for (int i=0; i < anime_salir.Length; i++) {
			
			anime_salir[i].AparecerOne();
		}
	}
	
	
	public void AlAguaTotal(){
		transform.position = new Vector3 (transform.position.x, -3f, transform.position.z);
	}

	IEnumerator BajarAlAguaunPoco(){
		
		yield return new WaitForSeconds(1.2f);
		// Lowers the object by one hit's share, which is 11 divided by the hits required, e.g. 1.1
		// for 10 hits.
		transform.position = new Vector3 (transform.position.x, transform.position.y-Cantidad_bajada, transform.position.z);
	}
	
}
