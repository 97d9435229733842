/*
 * Draws random dividend and divisor values from the ranges of the Divi_nivel component on the same
 * object, and draws new ones on each getter call.
 */
using UnityEngine;

public class Cantidad_divi : MonoBehaviour {

	public float cantidad1;
	public float cantidad2;
	private Divi_nivel niveldivi;

	// Use this for initialization
	void Start () {
		// Start must run before either getter, or niveldivi is still unset.
		niveldivi = gameObject.GetComponent<Divi_nivel>();
		cantidad1 = Random.Range(niveldivi.GetRangoMin(),niveldivi.GetRangoMax());
		cantidad2 = Random.Range(1, niveldivi.GetRangoDividendo());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public float GetCantidad1()
	{
		cantidad1 = Random.Range(niveldivi.GetRangoMin(),niveldivi.GetRangoMax());
		return cantidad1;
	}

	public float GetCantidad2()
	{
		// The lower bound of 1 keeps zero out of the draw.
		cantidad2 = Random.Range(1, niveldivi.GetRangoDividendo());
		return cantidad2;
	}
}
