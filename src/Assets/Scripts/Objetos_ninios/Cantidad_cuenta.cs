/*
 * Draws random quantities within the range that the Cuenta_nivel on the same object provides for
 * the current level. Start copies that range, so calling GetCantidad1 before Start uses the
 * Inspector values instead.
 */
using UnityEngine;

public class Cantidad_cuenta : MonoBehaviour {

	int	cantidad1;
	public int cantidad01;
	public int cantidad02;
	public int cantidad03;
	public int cantidad04;
	public int cantidad05;
	public int resultadomonedas;
	public int cantidadinicial;
	public int cantidadfinal;
	int nivelcuenta;
	public Cuenta_nivel niveldeCuenta;
	
	public int cantidad1antigua;
	
	public int GetCantidad1(){
			// The integer Random.Range excludes the maximum. With a range of 2 and 8, results run
			// from 2 to 7.
			cantidad1=Random.Range(cantidadinicial,cantidadfinal);
			cantidad1=cantidad1;
			return cantidad1;
	}

	void Start(){
		niveldeCuenta=GetComponent<Cuenta_nivel>();
		cantidadinicial=niveldeCuenta.GetCantidad1();
		cantidadfinal=niveldeCuenta.GetCantidad2();
	}
}
