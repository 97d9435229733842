/*
 * Keeps the score for the minigame and reacts to each answer reported by Chequeo_identifica.
 * Acierto and Error play a sound and a character animation, count the answer and stop the timer.
 * While terminado is false, each answer schedules VolverAlEjercicio, which asks Chequeo_identifica
 * for a new question after a pause. Once terminado is true, the next answer instead leads after a
 * short delay to the win or lose screen, with level and star updates made through Singleton.
 * SeAcaboTime treats a timeout as an error.
 */
using UnityEngine;
using System.Collections;

public class IaIdentifica : MonoBehaviour {

    public Chequeo_identifica chequeo;
    /// <summary>
    /// Both counters only grow here; errores sets the star rating in ArrancarHasGanado.
    /// </summary>
    public int aciertos;
    public int errores;
    
    public GameObject minijuegoidentifica;


    public anima_identifica animaridentifica;

    public GameObject mensaje;
    public TextMesh textoResultado;

    public Identifica_nivel niveldeIdentifica;

    public GameObject aumentonivel;
    public script_maslevel Script_maslevel;

    public GameObject particula1;
    public GameObject particula2;
    
    public GameObject objeto_salto;
    
    public GameObject parar;
    public GameObject barra_one;
    public anima_identifica animaidentifica;
    public Ongui_identifica ongui;
    
    
    public GameObject sonido_acertado;
    public Sonar_acierto sonaracierto;
    
    public GameObject Estrellas_acierto;
    public GameObject Estrellas_acierto2;

    public GameObject sonido_error;
    public Sonar_error sonarerror;

    
    public GameObject sonido_pantallaganada;
    public Sonar_conseguido sonarconseguido;

    public GameObject sonido_pantallaperdida;
    public Sonar_fallado sonarfallado;

    
    public GameObject One;
    public GameObject Tod;

    public animation_Todidentifica correrTod;
    public animation_oneidentifica correrOne;

    public comenzarAnimeinicio_todidentifica animarcorrerTod;
    public comenzarAnimeinicio_one animarcorrerOne;

    


    public GameObject FeedbackWin;
    public Feedback_win Script_feedbackwin;
    public GameObject FeedbackLose;

    public IaTime_identifica iatime;
    
    private float timeMostrar;
    private float timeResponder;

    /// <summary>
    /// These are read from Identifica_nivel in Start and exposed through getters. Whether an answer
    /// ends the round depends only on terminado.
    /// </summary>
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

    /// <summary>
    /// Decides whether the next answer ends the round. This class only reads it and never sets it.
    /// </summary>
    public bool terminado;
    public int nivel;
    
    
    public void AsonarAcierto()
    {

        sonaracierto.SonarClin();

    }
    public void AsonarError()
    {
        sonarerror.SonarClin();
    }

    public void AsonarPantallaGanada()
    {
        sonarconseguido.SonarClin();
    }

    public void AsonarPantallaPerdida()
    {
       sonarfallado.SonarClin();
    }

    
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
    public int GetNivelIdentifica()
    {
        return nivelIdentifica;
    }

    
    
    

    public void Acierto()
    {
        AsonarAcierto();
        Estrellas_acierto.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
        correrTod.enabled = true;
        animarcorrerTod.ToFive();
        
        // The Tod animation is enabled here and turned off by PararATod 2.5 seconds later,
        // independently of the 3-second wait before the next question.
        StartCoroutine(PararATod());
        

        Debug.Log("Acertado");
        // Counted before the terminado check, so the final correct answer is included.
        aciertos = aciertos + 1;

        if (terminado == true)
        {
            // Sets ongui.fin and starts the 1.3-second win sequence; tiempoParaResponder is not
            // cleared on this path.
            ongui.fin = true;
            StartCoroutine(ArrancarHasGanado());
            iatime.StopTime();

        }
        else
        {
            // Waits 3 seconds after a correct answer (2.5 after an error) before the next
            // question. Clearing tiempoParaResponder right away marks the answer window closed
            // during that wait.
            StartCoroutine(VolverAlEjercicio(3f));
            iatime.StopTime();
            chequeo.tiempoParaResponder = false;

           


        }
    }

    

    public void Error()
    {
        AsonarError();
        correrOne.enabled = true;
        animarcorrerOne.ToWalk();
        StartCoroutine(PararAOne());

        Debug.Log("Error");
        // Counts every wrong press and every timeout, since SeAcaboTime routes through here.
        errores = errores + 1;
        Debug.Log("errores cometidos" + errores);
        Debug.Log("errores permitidos" + erroresPermite);


        if (terminado == false)
        {
            StartCoroutine(VolverAlEjercicio(2.5f));
            iatime.StopTime();
            chequeo.tiempoParaResponder = false;
        }
        else
        {

            Debug.Log("Has perdido");
            // After 1.2 seconds the lose sequence shows FeedbackLose and calls Singleton's
            // BajarNivelIdentifica.
            StartCoroutine(ArrancarHasPerdido());
            iatime.StopTime();
        }
    }


    public void SeAcaboTime()
    {
        Debug.Log("Se acabo tiempo");
        // A timeout plays the error feedback, counts as an error and schedules the next question
        // or the lose screen, exactly like a wrong press. Only after that is ongui switched to
        // ToSoloOpera.
        Error();
        ongui.ToSoloOpera();
    }

    void Awake()
    {
        // Cached in Awake because Start reads level values from it, and Unity calls Awake before
        // Start on the same component.
        niveldeIdentifica = GetComponent<Identifica_nivel>();
    }
	// Use this for initialization
	void Start () {
        // Sound objects are found by exact name among active objects, replacing any inspector
        // value. One, Tod, FeedbackWin, FeedbackLose and aumentonivel are not looked up here, so
        // they come from the inspector.
        sonido_acertado = GameObject.Find("Sonido_acertado");
        sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();

        sonido_error = GameObject.Find("Sonido_error");
        sonarerror = sonido_error.GetComponent<Sonar_error>();

        sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
        sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
        
        sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
        sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();

        
        correrOne = One.GetComponent<animation_oneidentifica>();
        correrTod = Tod.GetComponent<animation_Todidentifica>();

        animarcorrerOne = One.GetComponent<comenzarAnimeinicio_one>();
        animarcorrerTod = Tod.GetComponent<comenzarAnimeinicio_todidentifica>();


        Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();

        chequeo = GetComponent<Chequeo_identifica>();
        
        mensaje = GameObject.Find("Mensaje");

        ongui = GetComponent<Ongui_identifica>();
        iatime = GetComponent<IaTime_identifica>();



        nivelIdentifica = niveldeIdentifica.GetNivelIdentifica();
        aciertosAconseguir = niveldeIdentifica.GetAciertosAconseguir();
        erroresPermite = niveldeIdentifica.GetErroresAcometer();

        timeMostrar = niveldeIdentifica.GetTiempoMostrar();
        timeResponder = niveldeIdentifica.GetTiempoRespuesta();


        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();


	}
	
	// Update is called once per frame
	void Update () {


	}

    private IEnumerator ArrancarHasPerdido()
    {
        yield return new WaitForSeconds(1.2f);
        AsonarPantallaPerdida();
        FeedbackLose.SetActive(true);
        ongui.ToVacio();
        Singleton.GetInstance().BajarNivelIdentifica();
       

    }

    private IEnumerator PararAOne()
    {
        yield return new WaitForSeconds(2.5f);
        correrOne.enabled = false;
        animarcorrerOne.ToParado();
    }

    private IEnumerator PararATod()
    {
        yield return new WaitForSeconds(2.5f);
        correrTod.enabled = false;
        animarcorrerTod.ToParado();
    }

    private IEnumerator ArrancarHasGanado()
    {
        yield return new WaitForSeconds(1.3f);
        AsonarPantallaGanada();
        FeedbackWin.SetActive(true);
        ongui.ToVacio();


        nivel = Singleton.GetInstance().GetNivelReal();
        // Passes the level from GetNivelReal to AumentarNivelesConseguidos before the rating is
        // applied.
        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);

        // The rating comes from errores: 0 gives 3, exactly 1 gives 2, and both call
        // AumentarNivelIdentifica. Two or more give 1 and leave that level alone. The tests are
        // exclusive, so exactly one block runs.
        if (errores == 0)
        {
            Script_feedbackwin.MostrarLapices(3);
            Singleton.GetInstance().SetEstrellas(3);
            Singleton.GetInstance().SetNivelMates(3);
            Script_maslevel.SetLevel(3);
            Singleton.GetInstance().AumentarNivelIdentifica();
        }
        if (errores == 1)
        {
            Script_feedbackwin.MostrarLapices(2);
            Singleton.GetInstance().SetEstrellas(2);
            Singleton.GetInstance().SetNivelMates(2);
            Script_maslevel.SetLevel(2);
            Singleton.GetInstance().AumentarNivelIdentifica();
        }
        if (errores > 1)
        {
            Script_feedbackwin.MostrarLapices(1);
            Singleton.GetInstance().SetNivelMates(1);
            Script_maslevel.SetLevel(1);
            Singleton.GetInstance().SetEstrellas(1);
        }


        // Called once, after every Singleton update above.
        Singleton.GetInstance().Guardartodo();
    }

    private IEnumerator VolverAlEjercicio(float timing)
    {
        yield return new WaitForSeconds(timing);
        // terminado is checked again after the wait, so no new question is built if the round
        // ended in the meantime.
        if (terminado == false)
        {
            chequeo.CambioEjercicio();
            // The UI is set to ToVacio right after CambioEjercicio. The question text follows
            // DelayTime later through MostrarPregunta.
            ongui.ToVacio();



        }


    }
}
