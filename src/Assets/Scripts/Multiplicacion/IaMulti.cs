using UnityEngine;
using System.Collections;

/// <summary>
/// Tracks hits and errors for a multiplication level, plays feedback and ends the level as won or
/// lost.
/// </summary>
public class IaMulti : MonoBehaviour {

    //Instancio meshrender de los textos
    MeshRenderer _MeshVidas;
    MeshRenderer _MeshHits;







    //SONIDOS ACIERTO
    public GameObject sonido_acertado;
    public Sonar_acierto sonaracierto;



    //SONIDOS ERROR
    public GameObject sonido_error;
    public Sonar_error sonarerror;


    //AUMENTO NIVEL----------
    public GameObject aumentonivel;
    public script_maslevel Script_maslevel;

    //SONIDO PANTALLA GANADA
    public GameObject sonido_pantallaganada;
    public Sonar_conseguido sonarconseguido;

    //Particulas vidas
    public GameObject explosionlife1;
    public GameObject explosionlife2;
    public GameObject explosionlife3;

    //SONIDO PANTALLA PERDIDA
    public GameObject sonido_pantallaperdida;
    public Sonar_fallado sonarfallado;

    //BOMBA
    public GameObject Bomba;
    public Disparo_bomba disparo_bomba;



    public IaTime_multi iatime;
	//Instancio chequeo para poder cambiar de ejercicio
	public Chequeo_multi chequeo;


    //Contadores de aciertos y errores
    public int aciertos;
    public int errores;



    //BOLSA AL AGUA CUANDO INICIA EL NIVEL
    public GameObject minijuegomulti;
    public anima_multi animarmulti;

    //MENSAJE
    public GameObject mensaje;


    //TextoResultado
    public TextMesh textoResultado;

    //Script nivel de multiplicacion
    public Multi_nivel niveldeMulti;

	
	//Particulas
	public GameObject particula1;
    public GameObject particula2;


    public GameObject objeto_salto;
    public GameObject parar;


    //FEEDBACk WIN
    public GameObject FeedbackWin;
    public Feedback_win Script_feedbackwin;
   

    //FEEDBACK LOSE
    public GameObject FeedbackLose;

    public GameObject pulsarabioso;

    //Animaciones
    public GameObject anime_multi;
    public anima_multi animamulti;

    //ONGUI
    public Ongui_multi ongui;

    public GameObject Estrellas_acierto;
    public GameObject Estrellas_acierto2;


   



    //Temporizadores----------
    float timeMostrar;
    float timeResponder;
    //Temporizadores----------



    //Numero de errores posibles
    int erroresPermite;
    //Acilitar aciertos que se pueden llegar a conseguir
    int aciertosAconseguir;

    //NIVEL DE SUMAS
    int nivelSumas;
    int nivelRestas;
    int nivelMulti;
    int nivelDivi;
    int nivelCalculo;
    int nivelMemory;
    int nivelSeries;
    int nivelIdentifi;

    //Nivel actual
    public int nivel;




    //Sonido Acierto
    public void AsonarAcierto()
    {
        sonaracierto.SonarClin();
    }
    //Sonido Error
    public void AsonarError()
    {
        sonarerror.SonarClin();
    }

    //Sonido pantalla ganada
    public void AsonarPantallaGanada()
    {
        sonarconseguido.SonarClin();
    }


    //Sonido pantalla perdida
    public void AsonarPantallaPerdida()
    {
        sonarfallado.SonarClin();
    }


    //GettersErrores
    public int GeterroresPermite()
    {
        return erroresPermite;
    }


    //GetaciertosAconseguir
    public int GetaciertosAconseguir()
    {
        return aciertosAconseguir;
    }


    //GetCantidadAciertos
    public int GetaciertosConseguidos()
    {
        return aciertos;
    }

    //TemporizadoresGetters

    public float GetatimeMostrar()
    {
        return timeMostrar;
    }

    public float GetatimeResponder()
    {
        return timeResponder;
    }




    //Funcion que le pasara de level de calculo a la Singleton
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


    //Que va a hacer la ia cuando una respuesta sea correcta
    public void Acierto()
    {
        Debug.Log("Acertado");

        // pulsarabioso is shown on a hit and hidden again in Bingo or VolverAlEjercicio.
        pulsarabioso.SetActive(true);

        //REPRODUCIR SONIDO ACERTADO
        AsonarAcierto();

        //Particulas acierto
        Estrellas_acierto.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto2.GetComponent<ParticleSystem>().Play();

        //Muestrame que has acertado con la birra
        animamulti.Sorteo();


        // aciertos grows only in Bingo, not here. Once it has reached the goal, no next exercise
        // is scheduled.
        if (aciertos == aciertosAconseguir)
        {
        }
        else
        {
            // The next exercise comes after 5.5 s, and answering stays closed meanwhile.
            StartCoroutine(VolverAlEjercicio(5.5f));

            //Hacemos que al cambiar de actividad para el contador de time
            iatime.StopTime();
            //Boleano respondido = true
            chequeo.tiempoParaResponder = false;
        }

    }


    public void Bingo()
    {
        //Desactivo la ballena para que no salga un rato de la pantalla
        pulsarabioso.SetActive(false);

        aciertos ++;

        ongui.hits = string.Empty + aciertos;

        // Reaching the goal starts the win sequence 3.5 s later and stops the timer. Below the
        // goal nothing more happens here.
        if (aciertos == aciertosAconseguir)
        {
            StartCoroutine(ArrancarHasGanado());
            //Desactivamos la barra que parpadea
            ongui.fin = true;
            iatime.StopTime();

            //animacion
            animamulti.AlAguaTotal();


        }
        else
        {
        }



    }

    //Que va a hacer la ia cuando una respuesta sea erronea
    public void Error()
    {
      
        AsonarError();
        Debug.Log("Error");
        errores ++;
        Debug.Log("errores cometidos" + errores);
        Debug.Log("errores permitodos" + erroresPermite);

        // Errors below the limit move on after 2 s. The error that reaches erroresPermite starts
        // the lose sequence 1.8 s later. With 3 allowed, errors 1 and 2 continue and the third
        // loses.
        if (errores < erroresPermite)
        {
			
            StartCoroutine(VolverAlEjercicio(2f));
            iatime.StopTime();
            //Boleano respondido = true
            chequeo.tiempoParaResponder = false;
        }
        else
        {

            Debug.Log("Has perdido");
            StartCoroutine(ArrancarHasPerdido());
            iatime.StopTime();
        }


        //Animacion
        if (errores == 1)
        {

            // Lives are removed from the highest down. With erroresPermite 3, errors 1, 2 and 3
            // remove lives 3, 2 and 1; with 2, lives 2 then 1. Values outside 1 to 3 remove none.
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

        else if (errores == 3)
        {
            
            if (erroresPermite == 3)
            {
                explosionlife1.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida1();
            }
           
        }

    }

    //Si se acaba el time, contabilizalo como un error
    public void SeAcaboTime()
    {
        // A timeout counts exactly like a wrong answer, including the lost life and the lose
        // check.
        Error();
        ongui.ToSoloOpera();

    }



    /// <summary>
    /// Set in Awake so it is ready before Start reads the level settings from it.
    /// </summary>
    void Awake()
    {
        //Instancio el nivel de multiplicacion
        niveldeMulti = GetComponent<Multi_nivel>();
    }



    // Use this for initialization
    void Start ()
    {
        //Vidas meshRender
        _MeshVidas = GameObject.Find("TextoVidas").GetComponent<MeshRenderer>();
        // GameObject.Find returns null for missing or inactive objects, so TextoVidas, TextoHits,
        // the four sound objects and Mensaje must be active in the scene when Start runs. Bomba,
        // FeedbackWin, anime_multi and aumentonivel must be assigned beforehand.
        _MeshVidas.enabled = true;

        //Hits meshRender
        _MeshHits = GameObject.Find("TextoHits").GetComponent<MeshRenderer>();
        _MeshHits.enabled = true;




        //Sonidos acierto
        sonido_acertado = GameObject.Find("Sonido_acertado");
        sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();

        //Sonidos error
        sonido_error = GameObject.Find("Sonido_error");
        sonarerror = sonido_error.GetComponent<Sonar_error>();

        //Sonidos pantalla ganada 
        sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
        sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();

        //Sonidos pantalla perdida
        sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
        sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();

        //BOMBA(Script)
        disparo_bomba = Bomba.GetComponent<Disparo_bomba>();

        //FEEDBACK WIN
        Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();

        //Llamo al script de chequeo
        chequeo = GetComponent<Chequeo_multi>();
        //mensaje
        mensaje = GameObject.Find("Mensaje");

        //ANIMACIONES
        animamulti = anime_multi.GetComponent<anima_multi>();
       




        ///-------------
        //Arrancar ongui
        ongui = GetComponent<Ongui_multi>();

        //Iniciar IaTime
        iatime = GetComponent<IaTime_multi>();

        //Nivel de multiplicacion
        nivelMulti = niveldeMulti.GetNivelMulti();

        //Aciertos a conseguir
        aciertosAconseguir = niveldeMulti.GetAciertosAconseguir();


        //Errores que se puede acometer
        erroresPermite = niveldeMulti.GetErroresAcometer();

        //Tiempo que aparece la operacion
        timeMostrar = niveldeMulti.GetTiempoMostrar();

        //Tiempo para responder
        timeResponder = niveldeMulti.GetTiempoRespuesta();
       


        //Hits totales
        ongui.hitstotales = string.Empty + GetaciertosAconseguir();
      
        //Obtenemos el script de level
        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();


    }
	
    
	
	// Update is called once per frame
	void Update () 
    {
	}

    #region CORUTINAS


    /// <summary>
    /// Ends a lost level after 1.8 s. Unlike the win sequence, chequeo is left enabled.
    /// </summary>
    IEnumerator ArrancarHasPerdido()
    {
        yield return new WaitForSeconds(1.8f);
        _MeshVidas.enabled = false;
        _MeshHits.enabled = false;

        //SONAR PANTALLA PERDIDA
        AsonarPantallaPerdida();

        //feedbac_lose
        FeedbackLose.SetActive(true);
        //Texto empty
        ongui.ToVacio();

        //Desactivar ongui
        ongui.enabled = false;

        //DESACTIVAR ANIMACIONES
        anime_multi.SetActive(false);

        //Baja el nivel 1
        Singleton.GetInstance().BajarNivelMulti();


    }


    /// <summary>
    /// Ends a won level. Disabling chequeo stops further rounds; stars and level changes depend on
    /// errores.
    /// </summary>
    IEnumerator ArrancarHasGanado()
    {
        yield return new WaitForSeconds(3.5f);
        _MeshVidas.enabled = false;
        _MeshHits.enabled = false;

        //SONAR PANTALLA GANADA
        AsonarPantallaGanada();

        //feedbac_win
        FeedbackWin.SetActive(true);


        //DESACTIVAR ANIMACIONES
        anime_multi.SetActive(false);

        //Desactivar chequeo
        chequeo.enabled = false;
        ongui.ToVacio();

        //Desactivar ongui
        ongui.enabled = false;

        //Niveles de lapices conseguidos, Deslizador y Panel resultados
        nivel = Singleton.GetInstance().GetNivelReal();
        // Counted for every win, whatever the stars.
        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);

        //Ha realizado el juego sin errores
         if (errores == 0)
        {

            //Mostrar 3 Lapices
            Script_feedbackwin.MostrarLapices(3);

            //Numero de estrellas a reflejar en el panel resultados
            Singleton.GetInstance().SetEstrellas(3);

            //Numero de nivelMates
            Singleton.GetInstance().SetNivelMates(3);

            Script_maslevel.SetLevel(3);

            //Sube nivel multi
            Singleton.GetInstance().AumentarNivelMulti();

        }

        else if (errores == 1)
        {
            //Mostrar 2 Lapices
            Script_feedbackwin.MostrarLapices(2);

            //Numero de estrellas a reflejar en el panel resultados
            Singleton.GetInstance().SetEstrellas(2);

            //Numero de nivelMates
            Singleton.GetInstance().SetNivelMates(2);

            Script_maslevel.SetLevel(2);

            //Sube nivel multi
            Singleton.GetInstance().AumentarNivelMulti();

        }
        else if (errores == 2)
        {

            //Mostrar 1 Lapiz
            Script_feedbackwin.MostrarLapices(1);

            //Numero de estrellas a reflejar en el panel resultados
            Singleton.GetInstance().SetEstrellas(1);

            //Numero de nivelMates
            Singleton.GetInstance().SetNivelMates(1);

            Script_maslevel.SetLevel(1);
            
        }

        // Saves after all the Singleton updates above. With 3 or more errores no stars are set,
        // and only 0 or 1 errors raise the multiplication level.
        Singleton.GetInstance().Guardartodo();


    }


    //Corutina para volver al ejercicio
    IEnumerator VolverAlEjercicio(float timing)
    {
		yield return new WaitForSeconds(timing);
        // Checked again after the wait, since Bingo may have reached the goal meanwhile; then no
        // new exercise starts.
        if (aciertos == aciertosAconseguir)
        {

        }
        else
        {

            chequeo.CambioEjercicio();
            pulsarabioso.SetActive(false);

            //Bloqueamos en ataque porque ha fallado el anterior
            disparo_bomba.permiso_disparar = false;

            ongui.ToVacio();
        }

    }

    #endregion

}
