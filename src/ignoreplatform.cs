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
		body = hit.collider.attachedRigidbody;
		if (body != null && body.tag == "PlatformUp" && moveController.GetCayendo() > 0 && !moveController.grounded) {
			body.GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(ActivarCollisions());
		}
	}

	IEnumerator ActivarCollisions(){
		yield return new WaitForSeconds(.25f);
		body.GetComponent<BoxCollider>().enabled = true;
	}

}
