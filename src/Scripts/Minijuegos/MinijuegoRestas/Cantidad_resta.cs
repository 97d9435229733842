/*
 * Draws the two whole-number operands of a subtraction from the range that Resta_nivel gives.
 */
using UnityEngine;

public class Cantidad_resta : MonoBehaviour {

	private float cantidad1;
	public  float cantidad2;
	public float cantidadinicial;
	public float cantidadfinal;
	private int nivelsumas;
		
		public IaResta iaresta; 
		public Resta_nivel niveldeRestas;
		public float cantidad1antigua;

		
		public float GetCantidad1()
		{
			
		
		cantidadinicial = niveldeRestas.GetCantidad1(); 
		cantidadfinal = niveldeRestas.GetCantidad2();

			// Float Random.Range, then truncation: a range of 5 to 15 that draws 9.7 gives 9.
			cantidad1 = Random.Range(cantidadinicial, cantidadfinal);
		
			cantidad1 = (int)cantidad1;
			
			return cantidad1;
			
		

		}
		
		public float GetCantidad2()
		{
			
					

			// Depends on the last GetCantidad1 result, so call that first. With 9 it draws 2 to 8,
			// which keeps the difference at 1 or more.
			cantidad2 = Random.Range(2, cantidad1-1);
			
			cantidad2 = (int)cantidad2;
			

			return cantidad2;
		}
		 
		
		 void Start () 
		{
		iaresta = GetComponent<IaResta>(); 
		niveldeRestas = GetComponent<Resta_nivel>();
			
		}
			
			public void ResetearCantidades(){
			
				cantidadinicial = niveldeRestas.GetCantidad1(); 
				cantidadfinal = niveldeRestas.GetCantidad2();
			}
			
		 void Update ()
		{
			
			
			
			
			
		
							
			
		}
	
	
}
