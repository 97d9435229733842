/*
 * Makes an object pop up 3.8 units and slide back down. While aparecer is true, Update moves the
 * object from startPoint toward endPoint over one second. The coroutines later point endPoint
 * downward, and Ocultarse then hides the renderer and stops the movement.
 */
using UnityEngine;
using System.Collections;

public class Anime_salir : MonoBehaviour {
	public bool aparecer;
	public float valorsubida;
	
	Vector3 startPoint, startPointanterior;
	public Vector3 endPoint;
	
	public bool lanzarBomba;
	
	
	private float startTime;
	
    	private float duration = 1.0f;
		
	public float speed = 1.0f;
	
	//Booleano para ver si la ardilla tiene que esconderse de nuevo o no
	public bool esconderse = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (aparecer) {		
			GetComponent<Renderer>().enabled = true;
			// Vector3.Lerp clamps its fraction to 0..1, so the object stops on endPoint after one
			// second. For example, 0.5 s in it sits 1.9 units above the start.
			transform.position = Vector3.Lerp(startPoint, endPoint, (Time.time - startTime) / duration);
		} 
		
		
	}
	
	public void AparecerOnetocado() {
		aparecer = true;
		startTime = Time.time;
		startPoint = transform.position;
		// Aims at the top point from the last AparecerOne, so a repeat pop rises to the same
		// height. startPointanterior stays zero until AparecerOne has run.
		endPoint = new Vector3(startPointanterior.x, startPointanterior.y + 3.8f, startPointanterior.z);
		StartCoroutine(VolveraEsconderse(1));
			

	}
	
	public void AparecerOne() {
		aparecer = true;
		startTime = Time.time;
		
		startPointanterior = transform.position;
		startPoint = transform.position;
		endPoint = new Vector3(startPoint.x, startPoint.y + 3.8f, startPoint.z);
		StartCoroutine(VolveraEsconderse(3));
			

	}
	
	IEnumerator VolveraEsconderse(float timing) {
				yield return new WaitForSeconds(timing);
				// While esconderse is false, this checks again every second. Otherwise the
				// one-second downward slide starts now, and the renderer is switched off 1.9 s
				// later, after the slide ends.
				if (esconderse) {
					Debug.Log("se manda ocultar");
					StartCoroutine (Ocultarse(1.9f));
					startPoint = endPoint;
					endPoint = new Vector3(startPoint.x, startPoint.y - 3.8f, startPoint.z);
					startTime = Time.time;
				} else {
					StartCoroutine(VolveraEsconderse(1));
				}
	
	}
	public void Desaparecer() {
		aparecer = false;
	}
	IEnumerator Ocultarse (float timing) {
		yield return new WaitForSeconds (timing );
		aparecer = false;
		Debug.Log("se debería ocultar");
		GetComponent<Renderer>().enabled = false;
	}
}
