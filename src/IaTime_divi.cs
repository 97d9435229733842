using UnityEngine;

public class IaTime_divi : MonoBehaviour {
	
	private float timeMostrar;
	//Declaro el tiempo que tenemos para mostrar la operacion
	public float timeResponder;
	//Declaro el tiempo para responder la operacion
	
	public IaDivi iadivi;
	
	public Chequeo chequeo;
	public float tiempoinicial;
	
	private bool ContarTiempo;
	
	public Divi_nivel niveldeDivi;
	
	public float TiempoenJuego;
	
	public GameObject gameobject_reloj; 
	public reloj Reloj;
	// Use this for initialization
	void Start () 
	{
		chequeo = GetComponent<Chequeo>();
		iadivi = GetComponent<IaDivi>();
		niveldeDivi = GetComponent<Divi_nivel>();
		//tiempo inicial lo igualo al tiempo del programa
		tiempoinicial = Time.time;
		
		timeResponder = niveldeDivi.GetTiempoRespuesta();
		
		TiempoenJuego = timeResponder;
		
		Reloj = gameobject_reloj.GetComponent<reloj>();
	}
	
	public void EmpezarTime()
	{
		gameobject_reloj.SetActive(true);
		TiempoenJuego = timeResponder;
		Reloj.SetContador(timeResponder);
		tiempoinicial = Time.time;
		ContarTiempo = true;
	}
	
	public void StopTime()
	{
		Reloj.QuitarContador();
		ContarTiempo = false;
		tiempoinicial = Time.time;
	}
	public void SetCuenta()
	{
		Reloj.SetContador(TiempoenJuego);
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if (ContarTiempo == true)
		{
			
			
			// Ticks in whole seconds: once more than 1 s has passed the count drops by one and the
			// baseline resets, so 10 shows 9, 8 and so on down to 0.
			if (Time.time - tiempoinicial> 1)
			{
			//El tiempo solo permite tenermuestra el primer digito.
				TiempoenJuego = TiempoenJuego -1.0f;	
				SetCuenta();
				tiempoinicial =  Time.time;
			}
			
			// Runs after the tick, so with a whole-second count the timeout fires about one frame
			// after the display reaches 0.
			if (Time.time - tiempoinicial> TiempoenJuego)
			{
				iadivi.SeAcaboTime();
				
				// Cleared so SeAcaboTime fires only once per countdown.
				ContarTiempo = false;
			
			}
				
		}
	}
}
