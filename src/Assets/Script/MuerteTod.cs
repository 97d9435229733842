using UnityEngine;

public class MuerteTod : MonoBehaviour {
	public float salto = 20f;
	private float cayendo;

	// Al encenderse, Tod da un salto y cae fuera de la pantalla
	void OnEnable () {
		cayendo = salto;
	}

	void Update () {
		cayendo -= Singleton.GetInstance ().GetGravity () * Time.deltaTime;
		transform.Translate (0, cayendo * Time.deltaTime, 0);
	}
}
