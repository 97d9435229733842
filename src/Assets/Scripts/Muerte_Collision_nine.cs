/*
 * Forwards Tod's entry into this trigger to IaCollision.ColisionNine on the IaGame object found in
 * Start; other colliders are ignored.
 */
using UnityEngine;

public class Muerte_Collision_nine : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	public IaTod inteligenciaTod;

	void OnTriggerEnter(Collider other){
		if(other.gameObject.name == "Tod"){
			ColisionFinal.ColisionNine();
		}
	}
	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		ColisionFinal= IaGameObject.GetComponent<IaCollision>();
	}
	
	}
