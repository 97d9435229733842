/*
 * Hides all three flecha objects whenever Tod enters this trigger.
 */
using UnityEngine;

public class Collision_quitar_flechas : MonoBehaviour {


	public GameObject flecha1;
	public GameObject flecha2;
	public GameObject flecha3;

	void OnTriggerEnter(Collider other){
		if (other.gameObject.name == "Tod") {
			flecha1.SetActive( false);
			flecha2.SetActive( false);
			flecha3.SetActive( false);
		}
	} 
}
