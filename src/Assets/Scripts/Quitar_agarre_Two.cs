/*
 * When an object named "two" enters this trigger, sets permiso_mover to false on the mov_two
 * script of the two object.
 */
using UnityEngine;

public class Quitar_agarre_Two : MonoBehaviour {

	public GameObject two;
	public mov_two Mov_two_script;

	void Start () {
		Mov_two_script = two.GetComponent<mov_two> ();
	}

	void Update () {

	}

	void OnTriggerEnter(Collider other){
		Debug.Log ("Se ha chocado con " + other.gameObject.name);
		if (other.gameObject.name == "two") {
			Mov_two_script.permiso_mover = false;
		}
	}
}
