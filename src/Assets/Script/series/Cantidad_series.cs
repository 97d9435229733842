/*
 * Draws the pattern number for the series game between bounds that Start reads from the
 * Series_nivel component on the same object.
 */
using UnityEngine;

public class Cantidad_series : MonoBehaviour {


	float cantidad1;
	public float cantidad01;
	public float cantidad02;
	public float cantidad03;
	public float cantidad04;
	public float cantidad05;
	
	public float resultadoserie;

	
	
	public float cantidadinicial;
	public float cantidadfinal;
	
	int nivelseries;

	public IaSeries iaseries;
	public Series_nivel niveldeSeries;
	public float cantidad1antigua;

	public float GetCantidad1 () 
		

	{
		// The float overload includes both ends and the cast truncates, so bounds 1 and 14 give 1
		// to 13, and 14 only on an exact hit of the maximum.
		cantidad1 = Random.Range (cantidadinicial, cantidadfinal);
		cantidad1 = (int)cantidad1;
		
		return cantidad1;
	}
	void Start () {

		iaseries=GetComponent<IaSeries>();
		niveldeSeries=GetComponent<Series_nivel>();
		cantidadinicial = niveldeSeries.GetCantidad1();
		cantidadfinal = niveldeSeries.GetCantidad2();
		
	}
	
	 void Update () {
	
	}
}
