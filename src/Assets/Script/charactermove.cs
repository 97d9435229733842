/*
 * Moves the CharacterController forward at velocidad. cayendo is a vertical speed that Singleton's
 * gravity lowers every frame and that is set to 0 when the controller touches ground.
 */
using UnityEngine;

public class charactermove : MonoBehaviour {
	public float velocidad = 12f;
	public bool grounded;
	private CharacterController controller;
	private float cayendo;

	void Start () {
		controller = GetComponent<CharacterController> ();
	}

	// Corre hacia delante; la gravedad tira de él hasta el suelo
	void Update () {
		cayendo -= Singleton.GetInstance ().GetGravity () * Time.deltaTime;
		controller.Move (new Vector3 (velocidad, cayendo, 0) * Time.deltaTime);
		grounded = controller.isGrounded;
		if (grounded)
			cayendo = 0;
	}

	public void SetVelocidad (float velocidad) {
		this.velocidad = velocidad;
	}

	public void SetVolar () {
		// The next Update overwrites grounded from the controller, so this lasts only until then.
		grounded = false;
	}

	public void SetSalto (float salto, float velocidad) {
		cayendo = salto;
		this.velocidad = velocidad;
	}

	public float GetCayendo () {
		return cayendo;
	}
}
