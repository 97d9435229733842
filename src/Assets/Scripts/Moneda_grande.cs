/*
 * Large coin pickup. It works like the single coin but adds 10 coins and 50 points, and it uses
 * the same shared particle and "clin" sound objects found in Start.
 */
using UnityEngine;

public class Moneda_grande : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaGame CerebroGame;
	int moneda;
	public GameObject Anime_particulamoneda;
	public bool cogido= false;
	public GameObject Clin;
	public SonarMoneda monedaclin;



	void OnTriggerEnter(Collider other){
		
		if(other.gameObject.name == "Tod"){
			CerebroGame.SetMonedas(10);
			Anime_particulamoneda.transform.position= new Vector3(transform.position.x, transform.position.y, transform.position.z);
			Anime_particulamoneda.GetComponent<ParticleSystem> ().Play();
			// The object is removed only at the end of the frame, so onRecogida and
			// AumentarPuntuacion below still execute.
			Destroy(gameObject);

			onRecogida ();

			CerebroGame.AumentarPuntuacion (50);
		}
	}
	public void onRecogida(){

		monedaclin.SonarClin ();
	}

	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		Clin = GameObject.Find ("clin");
		monedaclin = Clin.GetComponent<SonarMoneda> ();
		CerebroGame= IaGameObject.GetComponent<IaGame>();
		Anime_particulamoneda= GameObject.Find("particulaMoneda");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
