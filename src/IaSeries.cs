/*
 * Runs one round of the series game. Acierto, Error and SeAcaboTime (the timeout path from
 * IaTime_series) each stop the clock and play a sound or particle burst, then either schedule the
 * next exercise through Chequeo_series or end the round. The round limits come from Series_nivel,
 * which fills them in its Awake; this component gets its Series_nivel in Awake and reads the
 * limits in Start, so they are set before any answer arrives. The two end coroutines hide the
 * lives text, show the win or lose feedback and report the outcome through Singleton calls.
 */
using UnityEngine;
using System.Collections;

public class IaSeries : MonoBehaviour {

	
	/// <summary>
	/// Renderer of the scene object named TextoVidas. Each end coroutine looks it up again and
	/// disables it.
	/// </summary>
	private MeshRenderer _MeshVidas;

    //Referencias al chequeo
    public Chequeo_series chequeo;

    //Correcto y errores
    public int aciertos;
    /// <summary>
    /// Wrong answers this round, timeouts included through SeAcaboTime. It decides which life
    /// marker goes and how many stars a win earns.
    /// </summary>
    public int errores;

    //Referencias a Animación
    public anima_series animarseries;

    //Referencia a mensaje
    public GameObject mensaje;
    public TextMesh textoResultado;

    //Referencia a niveles
    public Series_nivel niveldeSeries;

    //Referencia a niveles de Mates
    public GameObject aumentonivel;
    public script_maslevel Script_maslevel;

    //Referencia para particulas
    public GameObject particula1; //cartel

    public GameObject particula2;

    //Referencia acierto
    public GameObject objeto_salto;

    //Referencia a stop
    public GameObject parar;

    //Referencia al Life
    public GameObject explosionlife1;
    public GameObject explosionlife2;
    public GameObject explosionlife3;


    //Referencia gui
    public GameObject barra_one;
    public anima_identifica animaidentifica;
    public Ongui_series ongui;

    //Referencia para sonidos
    public GameObject sonido_acertado;
    public Sonar_acierto sonaracierto;

    public GameObject sonido_error;
    public Sonar_error sonarerror;

    public GameObject sonido_pantallaganada;
    public Sonar_conseguido sonarconseguido;

    public GameObject sonido_pantallaperdida;
    public Sonar_fallado sonarfallado;

    public GameObject Estrellas_acierto;
    public GameObject Estrellas_acierto2;

    public GameObject FeedbackWin;
    public Feedback_win Script_feedbackwin;
    public GameObject FeedbackLose;

    //Referencia para los tiempos
    public IaTime_series iatime;

    //Respuesta para lo que quiera crear la base
    private float timeMostrar;
    private float timeResponder;
    private int erroresPermite;
    private int aciertosAconseguir;
    private int nivelSumas;
    private int nivelRestas;
    private int nivelMulti;
    private int nivelDivi;

    private int nivelCalculo;
    private int nivelMemory;
    private int nivelSeries;
    private int nivelIdentifica;

    //variables publicas
    public bool terminado;
    public int nivel;

    //Metodos de sonidos  
    //Acierto
    public void AsonarAcierto(){
        sonaracierto.SonarClin();
    }

	public void AsonarError(){
		sonarerror.SonarClin();
	}

	public void AsonarPantallaGanada(){
		sonarconseguido.SonarClin();
	}

	public void AsonarPantallaPerdida(){
		sonarfallado.SonarClin();
	}

	

	public int GeterroresPermite(){
		return erroresPermite;
	}

	public int GetaciertosAconseguir(){
		return aciertosAconseguir;
	}

	public int GetaciertosConseguidos(){
		return aciertos;
	}	

	public float GetatimeMostrar(){
		return timeMostrar;
	}

	public float GetatimeResponder(){
		return timeResponder;
	}
	

	public int GetNivelSumas(){
		return nivelSumas;
	}

	public int GetNivelRestas(){
		return nivelRestas;
	}

	public int GetNivelMulti(){
		return nivelMulti;
	}

	public int GetNivelDivi(){
		return nivelDivi;
	}
	

	public int GetNivelCalculo(){
		return nivelCalculo;
	}

	public int GetNivelMemory(){
		return nivelMemory;
	}

	public int GetNivelSeries(){
		return nivelSeries;
	}

	public int GetNivelIdentifica(){
		return nivelIdentifica;
	}

    /// <summary>
    /// Handles a right answer. With aciertosAconseguir 4, the first three calls schedule a new
    /// exercise after 3 s and clear chequeo.tiempoParaResponder. The fourth call starts the win
    /// sequence instead.
    /// </summary>
    public void Acierto()
    {
        /*Detener tiempo */
        iatime.StopTime();
        AsonarAcierto();
        Estrellas_acierto.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
        Debug.Log("Acertado");
        aciertos++;
        /* Mostramos que hay que marcar en el GUI */
        ongui.mostrarSexto();
        

        /*Indicamos que ha acertado. Aumentarle la barrita y resolver si esta ya completada la pantalla */
        if (aciertos == aciertosAconseguir)
        {
            /* Paramos el juego. Indicamos que ha ganado. Y si es el ultimo, sobreescribimos el otro */
            /* ACABAMOS JUEGO */
            StartCoroutine(ArrancarHasGanado());
            iatime.StopTime();
		}
        else
        {
            /* Mostrar que ha acertado y entregarle otro ejercicio */
            StartCoroutine(VolverAlEjercicio(3f));
            iatime.StopTime();
            chequeo.tiempoParaResponder = false;
        }


    }

    /// <summary>
    /// Handles a wrong answer. A new exercise follows after 2.5 s while errores is still below
    /// erroresPermite, and reaching the limit starts the lose sequence. With erroresPermite 2, the
    /// second mistake ends the round.
    /// </summary>
    public void Error()
    {
        AsonarError();
        /* Detener tiempo */
        iatime.StopTime();
        Debug.Log("Error");
        errores++;
        Debug.Log("errores cometidos" +  errores);
        Debug.Log("errores permitidos" + erroresPermite);
        /* Resolver si es posible darle otras oportunidades o es el final de todo */
        if (errores < erroresPermite)
        {
            /* Mostrar que se ha equivocado y entregarle otro ejercicio */
            StartCoroutine(VolverAlEjercicio(2.5f));
        }
        else
        {
            /* ACABAMOS JUEGO */
            Debug.Log("Has perdido");
            StartCoroutine(ArrancarHasPerdido());
            iatime.StopTime();
        }

        // Lives are removed from the highest number down, to match Ongui_series.Start, which
        // destroys life3 (and life2) at the start when fewer lives are allowed. With
        // erroresPermite 3, successive errors remove life3, then life2, then life1. With 2 they
        // remove life2 then life1, and with 1 only life1.
        if (errores == 1)
        {
            if (erroresPermite == 3)
            {
                explosionlife3.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida3();
            }
            else if (erroresPermite == 2)
            {
                explosionlife2.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida2();
            }
            else if (erroresPermite == 1)
            {
                explosionlife1.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida1();
            }
        }
        else if (errores == 2)
        {
            if (erroresPermite == 3)
            {
                explosionlife2.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida2();
            }
            else if (erroresPermite == 2)
            {
                explosionlife1.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida1();
            }
        }
        else if (errores == 3 && erroresPermite == 3)
        {
            explosionlife1.GetComponent<ParticleSystem>().Play();
            ongui.BorrarVida1();
        }

    }

    /// <summary>
    /// IaTime_series calls this when the countdown runs out. It counts as a normal error, and then
    /// the GUI switches to the operation-only panel.
    /// </summary>
    public void SeAcaboTime()
    {
        Debug.Log("Se acabo tiempo");
        Error();
        ongui.ToSoloOpera();
    }

    /// <summary>
    /// Only the reference is taken here. Its values are read in Start, after Series_nivel has
    /// filled them in its own Awake.
    /// </summary>
    private void Awake()
    {
        niveldeSeries = GetComponent<Series_nivel>(); 
    }

    /// <summary>
    /// The four sound objects are found by scene name. If one is missing, Find returns null and the
    /// next GetComponent call throws. FeedbackWin and aumentonivel must already be assigned.
    /// </summary>
    void Start()
    {
        sonido_acertado = GameObject.Find("Sonido_acertado");
        sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();
        sonido_error = GameObject.Find("Sonido_error");
        sonarerror = sonido_error.GetComponent<Sonar_error>();

        sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
        sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
        sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
        sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();

        Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();

        chequeo = GetComponent<Chequeo_series>();
        mensaje = GameObject.Find("Mensaje");
        ongui = GetComponent<Ongui_series>();
        iatime = GetComponent<IaTime_series>();
        // These copies are what GeterroresPermite, GetaciertosAconseguir and the time getters
        // return.
        nivelSeries = niveldeSeries.GetNivelSeries();
        aciertosAconseguir = niveldeSeries.GetAciertosAconseguir();
        erroresPermite = niveldeSeries.GetErroresAcometer();

        timeMostrar = niveldeSeries.GetTiempoMostrar();
        timeResponder = niveldeSeries.GetTiempoRespuesta();

        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();
    }


    void Update()
    {
		
    }


    /// <summary>
    /// Lose sequence, started 1.2 s after the final error. It hides the lives text, plays the lost
    /// sound, shows FeedbackLose, empties the panels and calls BajarNivelSeries. Unlike the win
    /// sequence, it does not call Guardartodo.
    /// </summary>
    IEnumerator ArrancarHasPerdido()
    {
        yield return new WaitForSeconds(1.2f);
		
		/*Efecto para quitar Vidas */
		_MeshVidas = GameObject.Find("TextoVidas").GetComponent<MeshRenderer>();
		_MeshVidas.enabled = false;
		
		AsonarPantallaPerdida();
        FeedbackLose.SetActive(true);
        ongui.ToVacio();

		Singleton.GetInstance().BajarNivelSeries ();


    }

    /// <summary>
    /// Win sequence, started 1.3 s after the last right answer. Setting ongui.fin makes
    /// Ongui_series call ToVacio on every GUI pass from then on, so the panels stay hidden.
    /// </summary>
    IEnumerator ArrancarHasGanado()
    {
        yield return new WaitForSeconds(1.3f);
		
		/*Efecto para quitar Vidas */
		_MeshVidas = GameObject.Find("TextoVidas").GetComponent<MeshRenderer>();
		_MeshVidas.enabled = false;
		
		ongui.fin = true;
        AsonarPantallaGanada();
        FeedbackWin.SetActive(true);
        ongui.ToVacio();

        // The real level comes from Singleton and is passed to AumentarNivelesConseguidos before
        // the rewards are chosen.
        nivel = Singleton.GetInstance().GetNivelReal();
        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);

        // Rewards depend on mistakes: 0 errors give 3 pencils and 3 stars, 1 gives 2, and 2 gives
        // 1. Only the first two branches also call AumentarNivelSeries. Guardartodo runs after the
        // branches whichever one matched.
        if (errores == 0)
        {
            Script_feedbackwin.MostrarLapices(3);
            Singleton.GetInstance().SetEstrellas(3);
            Singleton.GetInstance().SetNivelMates(3);
            Script_maslevel.SetLevel(3);


            Singleton.GetInstance().AumentarNivelSeries();
        }
        else if (errores == 1)
        {
            Script_feedbackwin.MostrarLapices(2);
            Singleton.GetInstance().SetEstrellas(2);
            Singleton.GetInstance().SetNivelMates(2);
            Script_maslevel.SetLevel(2);


            Singleton.GetInstance().AumentarNivelSeries();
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



    /// <summary>
    /// Waits timing seconds (3 after a hit, 2.5 after a miss). Unless terminado is set, it then
    /// asks Chequeo_series for a new exercise and resets the GUI and the sixth-item marker.
    /// </summary>
    IEnumerator VolverAlEjercicio(float timing)
    {
		
        yield return new WaitForSeconds(timing);
        if (!terminado)
        {
            chequeo.CambioEjercicio();
            ongui.ToVacio();
            ongui.NomostrarSexto();
        }
    }

}
