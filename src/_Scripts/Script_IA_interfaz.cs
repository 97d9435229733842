/*
 * Runs each counting exercise and keeps its score. After a 0.4 s delay it looks up the scene's
 * helpers, loads the number of hits needed and prepares the first exercise. Nuevoejercicio takes a
 * target from Cantidad_cuenta and shows it. Other scripts change monedasintroducidas through
 * AumentarMoneda and VaciarMonedas, and the check button calls ComprobarRespuesta. A correct
 * answer plays effects, opens the gate and frees the character, then either schedules the next
 * exercise or, on reaching the needed hits, shows the win screen and saves progress through
 * Singleton.
 */
using System;
using System.Collections;
using UnityEngine;
using Random = UnityEngine.Random;

public class Script_IA_interfaz : MonoBehaviour
{
	// hasta dos cifras

	public GameObject flecha1;
	public GameObject flecha2;
	public GameObject flecha3;
	public GameObject flecha4;
    
	public  float DelayTime_comprobar = 1.5f;
	public  bool permiso_comprobar = false;

	public GameObject indicador_hits;
	public asignarhits Script_asignarhits;
	public bool borrar = false;

	public GameObject sonido_acertado;
	public Sonar_acierto sonaracierto;

	public GameObject sonido_error;
	public Sonar_error sonarerror;

	public GameObject aumentonivel;
    public script_maslevel Script_maslevel;

    public GameObject sonido_pantallaganada;
    public Sonar_conseguido sonarconseguido;
	
	public GameObject sonido_pantallaperdida;
	public Sonar_fallado sonarfallado; 

    public GameObject FeedbackWin;
    public Feedback_win Script_feedbackwin;

    public GameObject FeedbackLose;


    public GameObject Estrellas_acierto;
	public GameObject Estrellas_acierto2;
	public GameObject Estrellas_acierto3;


	public int nivel = 0;
	
	/// <summary>
	/// Coins currently in the chest: zeroed in Nuevoejercicio, raised by AumentarMoneda and lowered
	/// by VaciarMonedas, which never takes it below 0.
	/// </summary>
	public int monedasintroducidas = 0;
	public int aciertosAConseguir = 0;
	public int aciertosConseguidos = 0;
	public int erroresACometer = 0;
	public int erroresCometidos = 0;

	/// <summary>
	/// Target for the current exercise, set in Nuevoejercicio from Cantidad_cuenta;
	/// ComprobarRespuesta compares it with monedasintroducidas.
	/// </summary>
	public int monedasAColocar = 0;
	
	public GameObject moneda1;
	public GameObject moneda2;
	public GameObject moneda3;
	public GameObject moneda4;
	public GameObject moneda5;
	public GameObject moneda6;
	public GameObject moneda7;
	public GameObject moneda8;
	public GameObject moneda9;
	public GameObject moneda10;

	public GameObject llave_expulsada;
	public GameObject tapa_cofre;
	public Animar_tapa Script_abrirtapa;
	
	public GameObject celda;
	public GameObject AreaAColocar;

	public GameObject CantidadIndicador;
	public Script_monedasaColocar script_monedasacolocar;
	public subir_reja script_subirreja;


	public GameObject CantidadCofre;
	public Script_monedas_cofre script_monedas_cofre;

	public GameObject personaje;
	public huir_numero script_huirnumero;
	
	public  Cantidad_cuenta cantidad_cuenta;
	
	public GameObject gameobject_ayuda;
	public temporizador_inactividad script_temporizador;
	
	public Cuenta_nivel Script_cuenta_nivel;

	
	public GameObject gameobject_moneda;
	public Dragable script_dragable;
	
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
	
    void Awake()
    {

		Script_cuenta_nivel = GetComponent<Cuenta_nivel>();
        
        // Scene lookups are deferred by 0.4 s. Until CargarVariables has run, references such as
        // script_monedas_cofre are unset, so a call like AumentarMoneda made before then fails.
        StartCoroutine(CargarVariables(0.4f));

    }

    IEnumerator CargarVariables(float timing)
    {
        yield return new WaitForSeconds(timing);
        CantidadIndicador = GameObject.Find("monedas_indicador");
        CantidadCofre = GameObject.Find("monedas_cofre");
        celda = GameObject.Find("celda_up");
        script_monedasacolocar = CantidadIndicador.GetComponent<Script_monedasaColocar>();
        script_monedas_cofre = CantidadCofre.GetComponent<Script_monedas_cofre>();
        script_subirreja = celda.GetComponent<subir_reja>();
        cantidad_cuenta = GetComponent<Cantidad_cuenta>();
        tapa_cofre = GameObject.Find("tapa");
        Script_abrirtapa = tapa_cofre.GetComponent<Animar_tapa>();
        script_dragable = gameobject_moneda.GetComponent<Dragable>();
        indicador_hits = GameObject.Find("hits_indicador");
        Script_asignarhits = indicador_hits.GetComponent<asignarhits>();

        aciertosAConseguir = Script_cuenta_nivel.GetAciertosAconseguir();

        personaje = GameObject.Find("numero_apresado");
        script_huirnumero = personaje.GetComponent<huir_numero>();
        
        Script_asignarhits.SetHits_Aconseguir(aciertosAConseguir);


        // Only moneda2 to moneda9 are hidden; moneda1 and moneda10 keep their state from the
        // scene.
        moneda2.SetActive(false);
        moneda3.SetActive(false);
        moneda4.SetActive(false);
        moneda5.SetActive(false);
        moneda6.SetActive(false);
        moneda7.SetActive(false);
        moneda8.SetActive(false);
        moneda9.SetActive(false);

        // The first exercise appears 0.4 + 2 + 1.3 = 3.7 s after Awake, by way of
        // PrepararNuevoejercicio and then IniciarNuevoejercicio.
        StartCoroutine(PrepararNuevoejercicio(2f));

    }



	void Start () {

	    sonido_acertado = GameObject.Find("Sonido_acertado");
	    sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();
	    sonido_error = GameObject.Find("Sonido_error");
	    sonarerror = sonido_error.GetComponent<Sonar_error>();
        sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
        sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
        sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
	    sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();
        
        Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();
        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();


    }
	

	public void VaciarMonedas()
	{

		// This guard keeps the count from going negative. With an empty chest nothing opens, and
		// only the display is refreshed.
		if (monedasintroducidas > 0)
		{
			monedasintroducidas--;
						
			Script_abrirtapa.ToOpen();
			// The lid and the expelled key stay visible for one second; then Cerrartapa hides the
			// key and closes the lid.
			StartCoroutine(Cerrartapa(1f));
			llave_expulsada.SetActive(true);

		}		
		
		script_monedas_cofre.SetMonedasADibujar(monedasintroducidas);

	}

	IEnumerator Cerrartapa (float timing)
	{
		yield return new WaitForSeconds(timing);
		llave_expulsada.SetActive(false);
		Script_abrirtapa.ToClose();
	}
	
	
	
	public void ColocarMoneda()
	{
		script_monedas_cofre.SetMonedasADibujar(monedasintroducidas);
	}

	public void AumentarMoneda()
	{
		monedasintroducidas++;
		ColocarMoneda();

	}

	public void ComprobarRespuesta()
	{
		
		// Only an exact match counts as correct; having more or fewer coins than the target both
		// go to Error.
		if (monedasintroducidas == monedasAColocar)
		{
			Acierto();
			
		}
		else
		{
			Error();

		}

	}

	public void Acierto()
	{
		// Se esconden las flechas de error
		flecha1.GetComponent<Renderer>().enabled = false;
		flecha2.GetComponent<Renderer>().enabled = false;
		flecha3.GetComponent<Renderer>().enabled = false;
		flecha4.GetComponent<Renderer>().enabled = false;
		
		// Stores a PlayerPrefs key whose value is the same string as its name.
		PlayerPrefs.SetString("iniciado_contar", "iniciado_contar");

		aciertosConseguidos++;
		
		Estrellas_acierto.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto3.GetComponent<ParticleSystem>().Play();

		
		
		Script_asignarhits.SetHits_conseguidos(aciertosConseguidos);
		AsonarAcierto();

		
		script_subirreja.Abrirreja();
		script_huirnumero.Hacerlibre();
		

		// Equality is tested right after the increment, so the win path runs on the hit that makes
		// aciertosConseguidos equal the target.
		if (aciertosConseguidos == aciertosAConseguir)
		{
			// TERMINA EL JUEGO POR QUE HA LLEGADO AL NUMERO DE ACIERTOS NECESARIOS

			StartCoroutine(ArrancarHasGanado());
		
		}
		else
		{

			gameobject_moneda.SetActive(false);
			gameobject_ayuda.SetActive(true);
			
			script_temporizador = gameobject_ayuda.GetComponent<temporizador_inactividad>();
			script_temporizador.Reinicializar_temporizador();
			
			// The next exercise starts 3.5 + 1.3 = 4.8 s after a correct answer.
			StartCoroutine(PrepararNuevoejercicio(3.5f));
		}

	}

	

	public void Error()
	{

	}

	IEnumerator PrepararNuevoejercicio(float timing)
	{
		yield return new WaitForSeconds(timing);
	
		// Se esconden las flechas de error
		flecha1.GetComponent<Renderer>().enabled = false;
		flecha2.GetComponent<Renderer>().enabled = false;
		flecha3.GetComponent<Renderer>().enabled = false;
		flecha4.GetComponent<Renderer>().enabled = false;
		
		// Clears the chest readout and every key marker before a new target is drawn, because
		// Script_monedasaColocar.SetMonedasADibujar only turns markers on.
		script_monedas_cofre.SetMonedasADibujar(0);
		script_monedasacolocar.OcultarMonedas();

		StartCoroutine(IniciarNuevoejercicio(1.3f));

	}

	IEnumerator IniciarNuevoejercicio(float timing)
	{
		yield return new WaitForSeconds(timing);
		Nuevoejercicio();
	}

	
	public void Nuevoejercicio()
	{

		// Se esconden las flechas de error
		flecha1.GetComponent<Renderer>().enabled = false;
		flecha2.GetComponent<Renderer>().enabled = false;
		flecha3.GetComponent<Renderer>().enabled = false;
		flecha4.GetComponent<Renderer>().enabled = false;
		
		permiso_comprobar = true;

		

		// Zeroed before the new target is read, so coins from the previous exercise can't satisfy
		// it.
		monedasintroducidas = 0;

		monedasAColocar = cantidad_cuenta.GetCantidad1();

		script_monedasacolocar.SetMonedasADibujar(monedasAColocar);


		gameobject_moneda.SetActive(true);

		

		script_dragable.Recolocarfuera(); // pone la moneda drgable que esta agotada, al principio de donde salen en el margen derecho

		
		gameobject_ayuda.SetActive(true);
		script_temporizador = gameobject_ayuda.GetComponent<temporizador_inactividad>();
		
	}

	IEnumerator ArrancarHasPerdido()
	{
		yield return new WaitForSeconds(1.8f);
		AsonarPantallaPerdida();
	    FeedbackLose.SetActive(true);
        Singleton.GetInstance().BajarNivelCuenta();

    }

	IEnumerator ArrancarHasGanado()
	{
		// tiempo que tarda en salir la pantalla completa y los sonidos
		yield return new WaitForSeconds(2.5f);
		
		AsonarPantallaGanada();
        FeedbackWin.SetActive(true);
        
        
        // Level progress is read, raised and saved through the Singleton only after the win screen
        // is shown; this path always awards 3 stars.
        nivel = Singleton.GetInstance().GetNivelReal();
        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);
        Singleton.GetInstance().AumentarNivelCuenta();
        Script_feedbackwin.MostrarLapices(3);
        
        Script_maslevel.SetLevel(3);
        Singleton.GetInstance().SetEstrellas(3);
        
        Singleton.GetInstance().Guardartodo();

	}
}
