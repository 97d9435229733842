/*
 * Loads the "company" scene in the background while a coroutine spins the _loading object.
 * Activation is held back until CargaRetardada is called. Start creates the operation, so
 * CargaRetardada must not run before it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class LoadCompany : MonoBehaviour {

	AsyncOperation operation;
	public GameObject _loading;
	float waitForNextRotate = 0.01f;
	public float rotateSpeed = 80f;
	Vector3 vectorForward = Vector3.forward;

	
	// Use this for initialization
	void Start () {
		StartCoroutine(Rotar());
		operation = SceneManager.LoadSceneAsync("company");
		// With activation off, the load does not complete or switch scenes until CargaRetardada
		// sets the flag true.
		operation.allowSceneActivation =false;
	}


	IEnumerator Rotar() {
		while (true) {
			_loading.transform.Rotate(vectorForward * Time.deltaTime * rotateSpeed);
			yield return new WaitForSeconds(waitForNextRotate);
		}
		
	}
	public void CargaRetardada(){
		operation.allowSceneActivation=true;
	}
}
