/*
 * Forwards Tod's entry into this trigger to IaCollision.ColisionDead on the IaGame object, which
 * Start looks up; other colliders are ignored.
 */
using UnityEngine;

public class Muerte_Collision : MonoBehaviour {
	
	public GameObject IaGameObject;
	public IaCollision ColisionFinal;
	public IaTod inteligenciaTod;

	void OnTriggerEnter(Collider other){
		if(other.gameObject.name == "Tod"){
			ColisionFinal.ColisionDead();
		}
	}
	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		ColisionFinal= IaGameObject.GetComponent<IaCollision>();
	}
	
	}
