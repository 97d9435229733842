/*
 * Draws random whole-number operands for the addition exercise. The range comes from Suma_nivel on
 * the same object, and Start and ResetearCantidades copy it from there.
 */
using System;
using UnityEngine;


public class Cantidad : MonoBehaviour {
	private float cantidad1;
	public float cantidad2;
	public float cantidadinicial;
	public float cantidadfinal;

	int nivelsumas;
	public IaSuma iasuma;
	public Suma_nivel niveldeSumas;
	
	public float GetCantidad1(){
		// Unity's float Random.Range includes both ends, and the int cast then truncates. With a
		// range of 1 to 10, results are 1 to 9, and 10 appears only when the maximum itself is
		// drawn.
		cantidad1 = UnityEngine.Random.Range(cantidadinicial, cantidadfinal);
		cantidad1 = (int)cantidad1;
		return cantidad1;
	}

	public float GetCantidad2() {
		cantidad2 = UnityEngine.Random.Range(cantidadinicial, cantidadfinal);
		cantidad2 = (int)cantidad2;
		return cantidad2;
	}

		
	// Use this for initialization
	void Start () {
		iasuma = GetComponent<IaSuma>();
		niveldeSumas = GetComponent<Suma_nivel>();

		cantidadinicial = niveldeSumas.GetCantidad1 ();
		cantidadfinal = niveldeSumas.GetCantidad2 ();

	}

	/// <summary>
	/// Call this after Suma_nivel changes its bounds; until then the old range stays in use.
	/// </summary>
	public void ResetearCantidades(){
		cantidadinicial = niveldeSumas.GetCantidad1();
		cantidadfinal = niveldeSumas.GetCantidad2();
	}

	// Update is called once per frame
	void Update () {
	

	}

}
