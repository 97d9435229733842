/*
 * Changes charactermove.velocidad over time. Acelerar applies a rate for a given time and then
 * turns on acelerar1, which moves the speed back to the run speed read in Start at
 * aceleracionnormal per second. desacelerar instead moves it to zero. The timer goes first, then
 * desacelerar, then acelerar1, each frame.
 */
using UnityEngine;

public class Velocity : MonoBehaviour {
	public bool desacelerar;
	public bool acelerar1;
	public float aceleracionnormal = 20f;
	private charactermove moveController;
	private float velocidadcarrera;
	private float aceleracion;
	private float tiempo;

	void Start () {
		moveController = GetComponent<charactermove> ();
		velocidadcarrera = moveController.velocidad;
	}

	public void Acelerar (float aceleracion, float tiempo) {
		this.aceleracion = aceleracion;
		this.tiempo = tiempo;
	}

	// Tras acelerar, frenar o relanzar vuelve a la velocidad de carrera
	void Update () {
		float paso = aceleracionnormal * Time.deltaTime;
		if (tiempo > 0) {
			tiempo -= Time.deltaTime;
			moveController.velocidad += aceleracion * Time.deltaTime;
			if (tiempo <= 0)
				acelerar1 = true;
		} else if (desacelerar) {
			// The clamp limits each frame's change to paso and ends exactly on the target. With
			// speed 12 and paso 0.5, the speed goes 11.5, 11, and so on; a last gap of 0.2 is
			// closed by 0.2.
			moveController.velocidad += Mathf.Clamp (-moveController.velocidad, -paso, paso);
			desacelerar = moveController.velocidad != 0;
		} else if (acelerar1) {
			moveController.velocidad += Mathf.Clamp (velocidadcarrera - moveController.velocidad, -paso, paso);
			acelerar1 = moveController.velocidad != velocidadcarrera;
		}
	}
}
