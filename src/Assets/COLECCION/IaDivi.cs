/*
 * Runs the outcome of each division exercise: it counts hits and misses, plays sounds and
 * particles, and after a delay either loads the next exercise or shows the win or lose feedback.
 * Awake fetches Divi_nivel first so that Start can read the level's limits (hits to reach, errors
 * allowed, times) from it, after Start has found the other scene objects by name. Acierto and
 * Error are called from outside, and SeAcaboTime turns a timeout into an Error. Each of them stops
 * the IaTime_divi clock. While the round goes on, VolverAlEjercicio calls
 * chequeo_divi.CambioEjercicio two seconds later. The end coroutines write progress to the
 * Singleton.
 */
using UnityEngine;
using System.Collections;

public class IaDivi : MonoBehaviour {
	
	//Aqui var globales
	
	private MeshRenderer _MeshVidas;
	public GameObject  indicador_hits;
	public GameObject celda;
	public GameObject personaje;
	
	public asignarhits Script_asignarhits;
	public huir_numero script_huirnumero;
	public subir_reja script_subirreja;
	
	public GameObject particulasnivel;
	
	public Chequeo_divi chequeo_divi;
	
	//Aqui el contador de aciertos
	public int aciertos;
	public int errores;
	
	//Aqui el que manda el mensaje
	public GameObject mensaje;
	
	public TextMesh textoResultado;
	
	public Divi_nivel niveldeDivi;
	
	//Aqui el control de los aciertos que necesito
	public GameObject aumentonivel;
	
	public script_maslevel Script_maslevel; 
	
	public GameObject gameobject_numero_aciertos;
	public GameObject Animacion_subida_nivel;
    public GameObject gameobject_nivel_reto;
	
	public Animation_derecha animation_derecha_aumento_nivel;
	public Script_numero_aciertos script_numero_aciertos;
	public Script_nivel_reto script_nivel_reto;
	
	/// <summary>
	/// Toggled on every hit in the challenge scene, so only every second hit raises the division
	/// level.
	/// </summary>
	public bool pares;
	
	//Aqui el control para las particulas
	public GameObject particula1;
	public GameObject particula2;
	
	//vale, este es el objeto que se va a salir de la pantalla antes de que empiece un nuevo ejercicio
	public GameObject objeto_salto;
	
	public GameObject parar;
	
	//Aqui coje los datos del feedback
	public GameObject FeedbackWin;	
	public Feedback_win Script_feedbackwin;
	
	public GameObject FeedbackLose;
	
	public Ongui_divi ongui_divi;
	
	public Cantidad_divi cantidaddivi;
	
	public GameObject explosionlife1;
	public GameObject explosionlife2;
	public GameObject explosionlife3;
	
	public IaTime_divi iatime_divi;
	
	private float timeMostrar;
	//Declaro el tiempo que tenemos para mostrar la operacion
	private float timeResponder;
	//Declaro el tiempo para responder la operacion	
	
	private int erroresPermite;
	//declaro el numero de errores que puedo acometer
	
	private int aciertosAconseguir;
	//decalro el numero de aciertos que tengo que conseguir para ganar el nivel
	
	private int nivelSumas;
	private int nivelRestas;
	private int nivelMulti;
	private int nivelDivi;
	private int nivelCalculo;
	private int nivelMemory;
	private int nivelSeries;
	private int nivelIdentifi;
	
	
	//Aqui sonidos
	public GameObject sonido_acertado;
	public Sonar_acierto sonaracierto;
	public GameObject Estrellas_acierto;
	
	public GameObject Estrellas_acierto2;
	public GameObject Estrellas_acierto3;
	
	public GameObject sonido_error;
	public Sonar_error sonarerror;
	
	public GameObject sonido_pantallaganada;

	public Sonar_conseguido sonarconseguido;
	
	public GameObject sonido_pantallaperdida;
	
	public Sonar_fallado sonarfallado;
	
	public int nivel;
	
	public int GeterroresPermite()
	{
		return erroresPermite;
	}
	
	public int GetaciertosAconseguir()
	{
		return aciertosAconseguir;
	}
	
	public int GetaciertosConseguidos()
	{
		return aciertos;
	}
	
	public float GetatimeMostrar()
	{
		return timeMostrar;
	}
	
	public float GetatimeResponder()
	{
		return timeResponder;
	}
	
	public int GetNivelSumas()
	{
		return nivelSumas;
	}
	public int GetNivelRestas()
	{
		return nivelRestas;
	}
	public int GetNivelMulti()
	{
		return nivelMulti;
	}
	public int GetNivelDivi()
	{
		return nivelDivi;
	}
	public int GetNivelCalculo()
	{
		return nivelCalculo;
	}
	public int GetNivelMemory()
	{
		return nivelMemory;
	}
	public int GetNivelSeries()
	{
		return nivelSeries;
	}
	public int GetNivelIdentifi()
	{
		return nivelIdentifi;
	}
	
	public int GetNivelIDivi()
	{
		return nivelDivi;
	}
	public void AsonarAcierto()
	{
		sonaracierto.SonarClin();
		Debug.Log("He acertado y estoy sonando");
	}
	
	public void AsonarError()
	{
		sonarerror.SonarClin();
		Debug.Log("He perdido y estoy sonando");	
	}
	
	public void AsonarPantallaGanada()
	{
		sonarconseguido.SonarClin();
		Debug.Log("He acertado y estoy sonando");
	}
	
	public void AsonarPantallaPerdida()
	{
		sonarfallado.SonarClin();
		Debug.Log("He perdido y estoy sonando");
	}
	
	/// <summary>
	/// Handles a correct answer: sound, three star bursts, a higher hit count pushed to the hits
	/// indicator, then the cage and captured-number reactions, before it decides between finishing
	/// and the next exercise.
	/// </summary>
	public void Acierto()
	{
		AsonarAcierto();
		//particulas
		Estrellas_acierto.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto3.GetComponent<ParticleSystem>().Play();
		
		//Inicia la funcion acierto trae el mensaje y si y suma los aciertos
		Debug.Log("Acertado");
		aciertos ++;
		Script_asignarhits.SetHits_conseguidos(aciertos);
		script_subirreja.Abrirreja();
		script_huirnumero.Hacerlibre();
		
		// The challenge scene ignores aciertosAconseguir and always ends at 12 hits, and it raises
		// the level as it goes.
		if (Application.loadedLevelName=="Calcula_divi_reto")
		{
			
			script_numero_aciertos.AumentarAcierto();
			
			// Starting from false, hits 2, 4, 6 … take this branch: the level goes up, the
			// quantities reset, and the hidden level-up animation is shown and replayed.
			if (pares == true)
			{
				niveldeDivi.AumentarNiveldeDivi();
				cantidaddivi.ResetearCantidades();
				Animacion_subida_nivel.GetComponent<Renderer>().enabled = true;
				animation_derecha_aumento_nivel.VolverAAnimar();
				StartCoroutine(ASubirNivel());
				pares = false;
			}
			else
			{
				pares = true;
			}
			
			
			// Only exactly 12 triggers the win, so the count must rise one hit at a time.
			if (aciertos == 12)
			{
				//El caso es que quiero meter un tiempo aqui para luego meterme en el feedback
				StartCoroutine(ArrancarHasGanado());
				iatime_divi.StopTime();
			}
			else
			{
				StartCoroutine(VolverAlEjercicio(2));
				iatime_divi.StopTime();
				// Cleared only when play continues, and set back elsewhere when the next exercise
				// starts.
				chequeo_divi.tiempoParaResponder = false;
			}
			
		}
		else 
		{
			// In normal levels the target comes from Divi_nivel through Start; reaching it starts
			// the win screen 2.5 seconds later.
			if (aciertos == aciertosAconseguir)
			{
				//El caso es que quiero meter un tiempo aqui para luego meterme en el feedback
				StartCoroutine(ArrancarHasGanado());
				
				iatime_divi.StopTime();
			}
			else
			{
				StartCoroutine(VolverAlEjercicio(2));
				iatime_divi.StopTime();
				chequeo_divi.tiempoParaResponder = false;
			}
			
		}
		
	}
	
	/// <summary>
	/// Waits 0.4 seconds after the level-up animation starts, then raises the shown challenge level
	/// and plays the level particles.
	/// </summary>
	IEnumerator ASubirNivel()
	{
		yield return new WaitForSeconds (0.4f);
		
		script_nivel_reto.AumentarNivel();
		
		particulasnivel.GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Counts a miss. The player goes on while errores stays below erroresPermite; with 3 allowed,
	/// errors 1 and 2 continue and the third starts the lose screen. Lives are then removed from
	/// the highest number down.
	/// </summary>
	public void Error()
	{
		AsonarError();
		//Inicia funcion error aumentar errores
		Debug.Log("Error");
		errores ++;
		Debug.Log("errores cometidos"+errores);
		Debug.Log("errores permitodos"+erroresPermite);
		if (errores < erroresPermite)
		{
			// Moves parar 100 units right on each miss that does not end the game; the shifts add
			// up over the level.
			parar.transform.position = new Vector3(parar.transform.position.x+100, parar.transform.position.y, parar.transform.position.z);
			StartCoroutine(VolverAlEjercicio(2));
			iatime_divi.StopTime();
			chequeo_divi.tiempoParaResponder = false;						
				
		}
		else
		{
			Debug.Log ("Has perdido");
			StartCoroutine(ArrancarHasPerdido());

			iatime_divi.StopTime();				
				
		}
		
		// The life to remove depends on how many were shown. With 3 allowed, misses remove life3,
		// then life2, then life1. With 2 allowed, life2 then life1. With 1 allowed, life1. This
		// matches the icons Ongui_divi keeps in Start.
		if (errores == 1)
		{
			if (erroresPermite == 3)
			{
				explosionlife3.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida3();
			}
			else if (erroresPermite == 2)
			{
				explosionlife2.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida2();
			}
			else if (erroresPermite == 1)
			{
				explosionlife1.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida1();
			}
		}
		else if (errores == 2)
		{
			if (erroresPermite == 3)
			{
				explosionlife2.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida2();
			}
			else if (erroresPermite == 2)
			{
				explosionlife1.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida1();
			}
		}
		else if (errores == 3)
		{
			if (erroresPermite == 3)
			{
				explosionlife1.GetComponent<ParticleSystem>().Play();
				ongui_divi.BorrarVida1();
			}	
		}
		
	}
	
	/// <summary>
	/// Timeout path called by IaTime_divi: it is counted as an ordinary miss, then the GUI goes
	/// back to showing only the operation.
	/// </summary>
	public void SeAcaboTime()
	{
		Debug.Log("Se acabo tiempo");
		Error();
		ongui_divi.ToSoloOpera();
	}
	
	/// <summary>
	/// Runs before any Start, so niveldeDivi is ready when Start and other components read from it.
	/// </summary>
	void Awake()
	{
		//Awake sirve para referenciar el componente antes que los demas
		niveldeDivi = GetComponent<Divi_nivel>();
	}
	
	IEnumerator CargarVariables(float timing)
	{
		yield return new WaitForSeconds (timing);		
		
		aciertosAconseguir = niveldeDivi.GetAciertosAconseguir();
	}
	
	void Start () 
	{
		_MeshVidas = GameObject.Find("TextoVidas").GetComponent<MeshRenderer>();		
		
		_MeshVidas.enabled = true;
		
		sonido_acertado = GameObject.Find("Sonido_acertado");
		sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();
		
		sonido_error = GameObject.Find("Sonido_error");
		sonarerror = sonido_error.GetComponent<Sonar_error>();
		
		sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
		sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
		
		sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
		sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();
		
		Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();
		
		// These objects are only wired up in the challenge scene; in other scenes the fields stay
		// as set in the inspector.
		if (Application.loadedLevelName=="Calcula_divi_reto")
		{
			script_numero_aciertos  = gameobject_numero_aciertos.GetComponent<Script_numero_aciertos>();
			script_nivel_reto = gameobject_nivel_reto.GetComponent<Script_nivel_reto>();
			animation_derecha_aumento_nivel = Animacion_subida_nivel.GetComponent<Animation_derecha>();
			// Hidden until Acierto shows it on a level-up.
			Animacion_subida_nivel.GetComponent<Renderer>().enabled = false;
		}
			
		chequeo_divi = GetComponent<Chequeo_divi>();
		
		celda = GameObject.Find("celda_up");		
		script_subirreja = celda.GetComponent<subir_reja>();
		
		indicador_hits = GameObject.Find("hits_indicador");
		
		Script_asignarhits = indicador_hits.GetComponent<asignarhits>();
		

		
		// Sent to the hits indicator so it can show the target next to the hits made.
		aciertosAconseguir = niveldeDivi.GetAciertosAconseguir();
		
		Script_asignarhits.SetHits_Aconseguir(aciertosAconseguir);
		
		personaje = GameObject.Find("numero_apresado");
		script_huirnumero = personaje.GetComponent<huir_numero>();
		
		ongui_divi = GetComponent<Ongui_divi>();
		
		
		cantidaddivi = GetComponent<Cantidad_divi>();
		iatime_divi = GetComponent<IaTime_divi>();
		
		nivelDivi = niveldeDivi.GetNivelDivi();
		
		erroresPermite = niveldeDivi.GetErroresAcometer();
		
		timeMostrar = niveldeDivi.GetTiempoMostrar();
		timeResponder = niveldeDivi.GetTiempoRespuesta();
		
		Script_maslevel = aumentonivel.GetComponent<script_maslevel>();
		
		aciertosAconseguir = niveldeDivi.GetAciertosAconseguir();
	}
	
	void Update () 
	{
		
	}
	
	/// <summary>
	/// After 1.8 seconds this hides the lives text, shows the lose panel, clears the GUI and lowers
	/// the stored division level, without calling Guardartodo.
	/// </summary>
	IEnumerator ArrancarHasPerdido()
	{
		yield return new WaitForSeconds(1.8f);
		_MeshVidas.enabled = false;
		FeedbackLose.SetActive(true);
		ongui_divi.ToVacio();
		
		
		
		Singleton.GetInstance().BajarNivelDivi();
		AsonarPantallaPerdida();				
	}
	
	/// <summary>
	/// After 2.5 seconds this shows the win panel and records the level as done. Rewards follow
	/// errores: 0 gives 3 and 1 gives 2, both also raising the division level; 2 gives 1 only. Any
	/// other count sets no rating, but the save still runs.
	/// </summary>
	IEnumerator ArrancarHasGanado()
	{
		yield return new WaitForSeconds(2.5f);
		_MeshVidas.enabled = false;
		AsonarPantallaGanada();				
		FeedbackWin.SetActive(true);
		ongui_divi.ToVacio();
		
		//esta parte del codigo es para subir de nivel
		
		nivel = Singleton.GetInstance().GetNivelReal();
		
		Singleton.GetInstance().AumentarNivelesConseguidos(nivel);
		
		if (errores == 0)
		{
			
			Singleton.GetInstance().AumentarNivelDivi();
			
			Script_feedbackwin.MostrarLapices(3);
			Singleton.GetInstance().SetNivelMates(3);
			Script_maslevel.SetLevel(3);
			Singleton.GetInstance().SetEstrellas(3);
			
		}
		else if (errores == 1)
		{
			
			Singleton.GetInstance().AumentarNivelDivi();
			
			Script_feedbackwin.MostrarLapices(2);
			Singleton.GetInstance().SetNivelMates(2);
			Script_maslevel.SetLevel(2);
			Singleton.GetInstance().SetEstrellas(2);
			
		}
		else if (errores == 2)
		{
			Script_feedbackwin.MostrarLapices(1);
			Singleton.GetInstance().SetNivelMates(1);
			
			Script_maslevel.SetLevel(1);
			Singleton.GetInstance().SetEstrellas(1);
		}
		
		Singleton.GetInstance().Guardartodo();
		
	}
	
	IEnumerator Arancarparticulas()
	{
		yield return new WaitForSeconds(1);
		particula1.GetComponent<ParticleSystem>().Play();
		particula2.GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// The wait gives the hit or miss effects time to play before the next exercise replaces them.
	/// </summary>
	IEnumerator VolverAlEjercicio( float timing)
	{
		yield return new WaitForSeconds (timing);
		chequeo_divi.CambioEjercicio();
		// Called after CambioEjercicio so that the previous GUI state does not show for a moment.
		ongui_divi.ToVacio();//Para que no aparezca por un segundo
	}
	
}
