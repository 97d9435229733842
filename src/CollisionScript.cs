/*
 * Reacts to the character's collisions by switching movement, IaTod states and input components on
 * and off. HitEight and HitThree start a flight and schedule Colocado after a delay. Colocado
 * turns collisions, movement and input back on and picks a running state from MontadoFive. HitFive
 * and QuitarFive swap between the two touch handlers and show or clear the Five protection.
 */
using UnityEngine;
using System.Collections;

public class CollisionScript : MonoBehaviour {
	public charactermove moveController;
	public Velocity aceleracion;
	public CharacterController controller;
	public IaTod inteligenciaTod;
	public Trasladar_Tod trasladar_tod;
	public Script_ongui DetectTouch;
	public Script_onguiFive DetectTouchFive;
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public bool MontadoFive;
	public GameObject gameobject_proteccionFive;
	public Five_protection five_protection;

    public void HitPlatform(){
		moveController.SetVelocidad (-10);
		//Acelera muy poco
		aceleracion.Acelerar(8,.4f);
		inteligenciaTod.ToRebotar ();
    }

	public void HitEight(float velocidad, float salto, float tiempo){
		// MontadoFive picks between the Five and plain flying states here, and Colocado later uses
		// the same flag to pick the running state.
		if (MontadoFive) {
			inteligenciaTod.ToVolarFive ();
		} else {
			inteligenciaTod.ToVolar ();
		}
		moveController.SetVolar ();
		moveController.SetSalto (salto, velocidad);
		moveController.SetVelocidad (velocidad);
		// With tiempo = 3, Acelerar gets 2 as its second argument, while Colocado runs only after
		// the full 3 seconds.
		aceleracion.Acelerar (0,tiempo/1.5f);
		// Collisions and the normal touch handler stay off until Colocado runs; HitThree leaves
		// both untouched.
		controller.detectCollisions = false;
		DetectTouch.enabled = false;
		StartCoroutine (Recolocado (tiempo));
	}

	public void HitFive(){
		gameobject_proteccionFive.SetActive (true);
		DetectTouch.enabled = false;
		MontadoFive = true;
		// Only one touch handler is active at a time, and Colocado honours the same split through
		// MontadoFive.
		DetectTouchFive.enabled = true;
	}

	public void QuitarFive(){
		DetectTouch.enabled = true;
		MontadoFive = false;
		DetectTouchFive.enabled = false;
		five_protection.QuitarContador ();
		inteligenciaTod.ToRun ();
	}

	public void HitThree(float velocidad, float salto, float tiempo){
		if (MontadoFive) {
			inteligenciaTod.ToVolarFive ();
		} else {
			inteligenciaTod.ToVolar ();
		}
		moveController.SetVolar ();
		moveController.SetSalto (salto, velocidad);
		moveController.SetVelocidad (velocidad);
		StartCoroutine (Recolocado (tiempo));
	}

	IEnumerator Recolocado(float timing){
		yield return new WaitForSeconds(timing);
		Colocado ();
	}

	public void Colocado(){
		controller.detectCollisions = true;
		moveController.enabled = true;
		acercarcamara.seguirUrgente = false;
		if (MontadoFive) {
			inteligenciaTod.ToRunFive ();
			DetectTouchFive.enabled = true;
		} else {
			inteligenciaTod.ToRun ();
			DetectTouch.enabled = true;
		}
	}

	// Use this for initialization
	void Start () {
		moveController = GetComponent<charactermove>();
		inteligenciaTod = GetComponent<IaTod> ();
		aceleracion = GetComponent<Velocity> ();
		DetectTouch = GetComponent<Script_ongui> ();
		DetectTouchFive = GetComponent<Script_onguiFive> ();
		Camera2 = GameObject.Find ("Main Camera");
		acercarcamara = Camera2.GetComponent<CameraControllerScript> ();
		// gameobject_proteccionFive must be set in the inspector, because it is used here; Camera2
		// likewise needs a scene object named Main Camera.
		five_protection = gameobject_proteccionFive.GetComponent<Five_protection> ();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
