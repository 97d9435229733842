/*
 * Counts down the answer time in whole seconds on the reloj display and reports a timeout to
 * IaResta. EmpezarTime restarts the count from the level's response time, and StopTime halts it
 * and removes the clock.
 */
using UnityEngine;

public class IaTime_resta : MonoBehaviour {
	
	
	
	
	
	private float timeMostrar;
	public float timeResponder;
	
	
	public IaResta iaresta;
	public Chequeo_resta chequeo;
	
	public float tiempoinicial;
	
	bool ContarTiempo;
	
	
	public Resta_nivel niveldeRestas;
	
	
	public float TiempoenJuego;

	public GameObject gameobject_reloj;
	public reloj Reloj;
	
	

	void Start () {
		
		chequeo = GetComponent<Chequeo_resta>();
		iaresta = GetComponent<IaResta>();	
		niveldeRestas = GetComponent<Resta_nivel>();
		tiempoinicial = Time.time;
		timeResponder = niveldeRestas.GetTiempoRespuesta();
		TiempoenJuego  = timeResponder;

		Reloj = gameobject_reloj.GetComponent<reloj>();
		


	}

	
	public void EmpezarTime(){

		gameobject_reloj.SetActive(true);

		TiempoenJuego  = timeResponder;


		Reloj.SetContador(timeResponder);

		tiempoinicial = Time.time;
		
		ContarTiempo = true;






	}
	
	public void StopTime(){

		Reloj.QuitarContador();
		ContarTiempo = false;
		tiempoinicial = Time.time;

	}
	
	public void SetCuenta(){

		Reloj.SetContador(TiempoenJuego);
	}
	
	
	//Update es llamada cada frame en ejecucion



	void Update () {
		
		if (ContarTiempo){
			
			
			// Each time more than a second has passed, one second is taken off and the reference
			// time moves on.
			if(Time.time  - tiempoinicial >1f){   
				
				
			 	TiempoenJuego = TiempoenJuego - 1f;

				
				SetCuenta();


				tiempoinicial = Time.time;
				
			}
			
			// Measured since the last tick. With 2.5 seconds, the ticks leave 0.5, and the timeout
			// fires about 0.5 seconds later.
			if(Time.time  - tiempoinicial > TiempoenJuego){
				
				
				
				

				iaresta.SeAcaboTime();
				
			
				
				ContarTiempo= false;
				
			}
		}
		
		
	}
}
