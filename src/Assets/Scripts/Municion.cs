/*
 * Ammo pickup. When Tod enters, adds one unit of ammunition through IaGame, moves the shared
 * "particula_municion" effect to this position, plays it and destroys this object. Start finds
 * both IaGame and the particle object by name.
 */
using UnityEngine;

public class Municion : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaGame CerebroGame;
	int municion;
	public GameObject Anime_particulamunicion;


	void OnTriggerEnter(Collider other){
		
		if(other.gameObject.name == "Tod"){
			Debug.Log ("MUnicionConseguida");
			CerebroGame.SetMunicion(1);
			Anime_particulamunicion.transform.position= new Vector3(transform.position.x, transform.position.y, transform.position.z);
			Anime_particulamunicion.GetComponent<ParticleSystem> ().Play();
			Destroy(gameObject);
		}
	}
	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		CerebroGame= IaGameObject.GetComponent<IaGame>();
		Anime_particulamunicion= GameObject.Find("particula_municion");
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	}
