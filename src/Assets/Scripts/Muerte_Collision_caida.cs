using UnityEngine;

public class Muerte_Collision_caida : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	public IaTod inteligenciaTod;

	/// <summary>
	/// This is the falling variant: an entry by Tod calls ColisionDeadCaida instead of
	/// ColisionDead.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if(other.gameObject.name == "Tod"){
			Debug.Log ("Final de partida");
			ColisionFinal.ColisionDeadCaida();
		}
	}
	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		ColisionFinal= IaGameObject.GetComponent<IaCollision>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
