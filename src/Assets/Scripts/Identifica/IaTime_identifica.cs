/*
 * Runs the countdown for each question. Start reads the answer time from Identifica_nivel.
 * EmpezarTime shows the clock and starts counting, and Update ticks it down once a second until it
 * calls SeAcaboTime. StopTime clears the clock and halts the count.
 */
using UnityEngine;

public class IaTime_identifica : MonoBehaviour {

	private float timeMostrar;
	public float timeResponder;
	
	public IaIdentifica iaidentifica;
	public Chequeo_identifica chequeo;
	public float tiempoinicial;
	private bool ContarTiempo;
	
	public Identifica_nivel niveldeIdentifica;
	
	//Tiempo en juego
	public float TiempoenJuego;
	
	public GameObject gameobject_reloj;
	public reloj Reloj;
	// Use this for initialization
	void Start () {
		chequeo = this.GetComponent<Chequeo_identifica>();
		iaidentifica = this.GetComponent<IaIdentifica>();
		
		niveldeIdentifica = this.GetComponent<Identifica_nivel>();
		tiempoinicial = Time.time;
		
		// Identifica_nivel fills its values in Awake, so they are ready by this Start.
		timeResponder = niveldeIdentifica.GetTiempoRespuesta();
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
	void Update () {
		if (ContarTiempo) {
			if ( Time.time - tiempoinicial > 1) {
				TiempoenJuego = TiempoenJuego - 1;
				SetCuenta ();
				tiempoinicial = Time.time;
			}
			// tiempoinicial resets on each tick, so this fires once the remaining count is smaller
			// than the time since that tick. With 25 s, after 25 ticks the count is 0, and the
			// next frame calls SeAcaboTime.
			if (Time.time - tiempoinicial > TiempoenJuego) {
				iaidentifica.SeAcaboTime();
				ContarTiempo = false;
				
			}
		}
	}
}
