/*
 * Lets the character pass up through PlatformUp platforms: a hit while airborne with GetCayendo
 * above zero turns the platform's BoxCollider off and back on 0.25 seconds later.
 */
using UnityEngine;
using System.Collections;

public class IgnorePlatform : MonoBehaviour {
	public Rigidbody body;
	public charactermove moveController;

	// Use this for initialization
	void Start () {
		moveController = GetComponent<charactermove>();
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnControllerColliderHit(ControllerColliderHit hit){
		// Hits on colliders without an attached Rigidbody leave body null and are ignored.
		body = hit.collider.attachedRigidbody;
		if (body != null && body.tag == "PlatformUp" && moveController.GetCayendo() > 0 && !moveController.grounded) {
			BoxCollider plataforma = body.GetComponent<BoxCollider>();
			plataforma.enabled = false;
			StartCoroutine(ActivarCollisions(plataforma));
		}
	}

	IEnumerator ActivarCollisions(BoxCollider plataforma){
		yield return new WaitForSeconds(.25f);
		plataforma.enabled = true;
	}

}
