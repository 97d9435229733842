/*
 * Counts down the answer time for the addition minigame on the GameObject that also holds IaSuma.
 * EmpezarTime restarts the countdown from Suma_nivel's response time and shows it on the clock
 * object, StopTime halts it, and running out calls IaSuma.SeAcaboTime.
 */
using UnityEngine;

public class IaTime : MonoBehaviour
{
	private float timeMostrar;
	public float timeResponder;
	public IaSuma iasuma;
	public Chequeo chequeo;
	public float tiempoinicial;
	private bool ContarTiempo; 
	public Suma_nivel niveldeSumas;
	public float TiempoenJuego;
	public GameObject gameobject_reloj;
	public reloj Reloj;

	// Use this for initialization
	void Start ()
	{
		
		
		chequeo = GetComponent<Chequeo>();
		iasuma = GetComponent<IaSuma>();
		niveldeSumas = GetComponent<Suma_nivel>();
		tiempoinicial = Time.time;
		timeResponder = niveldeSumas.GetTiempoRespuesta();
		TiempoenJuego = timeResponder;
		Reloj = gameobject_reloj.GetComponent<reloj>();
		
		
		}
	
	public void EmpezarTime () {
    	gameobject_reloj.SetActive(true);
    	TiempoenJuego = timeResponder;
    	Reloj.SetContador(timeResponder);
    	tiempoinicial = Time.time;
    	ContarTiempo = true;
		}
		
	public void StopTime () {
		Reloj.QuitarContador();
    	ContarTiempo = false;
    	tiempoinicial = Time.time;
		}
		
	public void SetCuenta () {
		Reloj.SetContador(TiempoenJuego);
		}
		
			
	
	
	
	// Update is called once per frame
	void Update ()
	{
	  // Each full second the remaining time drops by 1 and the clock is refreshed. Because
	  // tiempoinicial is reset at that point, the second check fires once the time left is below
	  // the elapsed fraction: with 5 s it fires just after reaching 0, and with 2.5 s at about 2.5
	  // s.
	  if (ContarTiempo == true){
			if(Time.time - tiempoinicial > 1.0f){
				TiempoenJuego = TiempoenJuego - 1.0f;
				SetCuenta();
				tiempoinicial = Time.time;
				}	
			
			if(Time.time - tiempoinicial > TiempoenJuego){
				iasuma.SeAcaboTime();
				ContarTiempo = false;
				}
		}
		}	
	
	
		}
