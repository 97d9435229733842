/*
 * Scores each subtraction answer and ends the round. Chequeo_resta calls Acierto or Error, and
 * IaTime_resta calls SeAcaboTime. Each plays sounds and particles, counts the result and stops the
 * timer. It then either schedules the next exercise through VolverAlEjercicio or starts the win or
 * lose sequence. Limits come from Resta_nivel, fetched in Awake so Start can read them, and the
 * outcome is saved through Singleton. In the Calcula_restas_reto scene, every second hit also
 * raises the level.
 */
using UnityEngine;
using System.Collections;


public class IaResta : MonoBehaviour
{


    /// <summary>
    /// The lives text, found by name in Start and hidden when the round ends.
    /// </summary>
    MeshRenderer _MeshVidas;



    public Chequeo_resta chequeo;



    /// <summary>
    /// Correct answers this round; compared with 12 or aciertosAconseguir to end it.
    /// </summary>
    public int aciertos;




    /// <summary>
    /// Wrong answers and timeouts; they drive the lives, the loss check and the star rating.
    /// </summary>
    public int errores;


    public GameObject minijuegoresta;



    public anima_resta animarresta;



    public GameObject mensaje;



    public TextMesh textoResultado;


    public GameObject FeedbackWin;

    public Feedback_win Script_feedbackwin;



    public GameObject FeedbackLose;


    public Resta_nivel niveldeRestas;

    public GameObject aumentonivel;
    public script_maslevel Script_maslevel;



    public GameObject gameobject_numero_aciertos;

    public GameObject Animacion_subida_nivel;
    public GameObject gameobject_nivel_reto;
    public Animation_derecha animation_derecha_aumento_nivel;
    public Script_numero_aciertos script_numero_aciertos;
    public Script_nivel_reto script_nivel_reto;

    /// <summary>
    /// Toggles on each hit in the reto scene. The level rises on the hit that finds it true, so on
    /// hits 2, 4, 6 and so on.
    /// </summary>
    public bool pares;

    public GameObject particulasnivel;

    public GameObject particula1;
    public GameObject particula2;

    public GameObject objeto_salto;

    public GameObject parar;


    public GameObject explosionlife1;
    public GameObject explosionlife2;
    public GameObject explosionlife3;

    public GameObject Estrellas_acierto;
    public GameObject Estrellas_acierto2;
    public GameObject Estrellas_acierto3;



    public GameObject barra_one;


    public anima_resta animaresta;
    public Ongui_resta ongui;
    public Cantidad_resta cantidadrestas;

    public GameObject sonido_acertado;
    public Sonar_acierto sonaracierto;
    public GameObject sonido_error;
    public Sonar_error sonarerror;
    public GameObject sonido_pantallaganada;
    public Sonar_conseguido sonarconseguido;
    public GameObject sonido_pantallaperdida;
    public Sonar_fallado sonarfallado;

    public IaTime_resta iatime;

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
    private int nivelIdentifi;

    public int nivel;


    /// <summary>
    /// Sound helpers; their Sonar_ components are found by name in Start.
    /// </summary>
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







    /// <summary>
    /// Expose the limits read from Resta_nivel in Start; they return 0 before Start has run.
    /// </summary>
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






    public void Acierto()
    {

        AsonarAcierto();




        Estrellas_acierto.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto3.GetComponent<ParticleSystem>().Play();





        Debug.Log("Acertado");

        aciertos++;



        // The scene name picks the rules: the reto scene ends at a fixed 12 hits, and other scenes
        // end at the level's aciertosAconseguir.
        if (Application.loadedLevelName == "Calcula_restas_reto")
        {

            script_numero_aciertos.AumentarAcierto();

            if (pares)
            {

                niveldeRestas.AumentarNiveldeRestas();
                // Refreshes the operand range so the next exercise uses the new level.
                cantidadrestas.ResetearCantidades();
                Animacion_subida_nivel.GetComponent<Renderer>().enabled = true;
                animation_derecha_aumento_nivel.VolverAAnimar();
                // The banner shows at once; ASubirNivel raises the level counter and plays its
                // particles 0.4 seconds later.
                StartCoroutine(ASubirNivel());
                pares = false;


            }
            else
            {
                pares = true;
            }


            // Equality, so the win starts only on exactly the twelfth hit.
            if (aciertos == 12)
            {
                StartCoroutine(ArrancarHasGanado());
                iatime.StopTime();
                ongui.fin = true;


                animaresta.AlAguaTotal();
            }
            else
            {

                // Not the last hit: AlAgua runs, the timer stops, answering closes, and a new
                // exercise follows 3 seconds later.
                animaresta.AlAgua();




                StartCoroutine(VolverAlEjercicio(3f));
                iatime.StopTime();
                chequeo.tiempoParaResponder = false;
            }



        }
        else
        {

            if (aciertos == aciertosAconseguir)
            {
                // fin is set at once; the win screen waits 4.5 seconds in ArrancarHasGanado.
                ongui.fin = true;

                StartCoroutine(ArrancarHasGanado());

                iatime.StopTime();

                animaresta.AlAguaTotal();
            }
            else
            {


                animaresta.AlAgua();


                StartCoroutine(VolverAlEjercicio(3f));
                iatime.StopTime();
                chequeo.tiempoParaResponder = false;
            }
        }
    }

    IEnumerator ASubirNivel()
    {
        yield return new WaitForSeconds(0.4f);
        script_nivel_reto.AumentarNivel();
        particulasnivel.GetComponent<ParticleSystem>().Play();

    }


    public void Error()
    {

        AsonarError();

        Debug.Log("Error");

        errores++;
        Debug.Log("errores cometidos" + errores);
        Debug.Log("errores permitodos" + erroresPermite);


        // With erroresPermite at 3, errors 1 and 2 continue after 2.5 seconds, and the third
        // starts the lose sequence.
        if (errores < erroresPermite)
        {

            StartCoroutine(VolverAlEjercicio(2.5f));
            iatime.StopTime();
            chequeo.tiempoParaResponder = false;

        }
        else
        {
            Debug.Log("Has perdido");
            StartCoroutine(ArrancarHasPerdido());
            // On a loss no new exercise is scheduled; only the timer stops.
            iatime.StopTime();
        }



        // Lives go from the highest allowed down. With 3 allowed, errors 1, 2 and 3 clear lives 3,
        // 2 and 1. With 2 allowed they clear lives 2 then 1, and with 1 allowed, life 1. Other
        // counts remove nothing.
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
        else if (errores == 3)
        {
            if (erroresPermite == 3)
            {
                explosionlife1.GetComponent<ParticleSystem>().Play();
                ongui.BorrarVida1();
            }
        }



    }

    public void SeAcaboTime()
    {

        Debug.Log("Se acabo tiempo");



        // A timeout counts as a wrong answer; then the view goes back to showing only the
        // operation.
        Error();

        ongui.ToSoloOpera();



    }

    void Awake()
    {



        // Done in Awake so the reference exists before any Start runs, including this class's own.
        niveldeRestas = GetComponent<Resta_nivel>();

    }


    void Start()
    {
        // These objects are looked up by name, so the scene must contain them.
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
        // Chequeo_resta, Ongui_resta, Cantidad_resta and IaTime_resta are expected on this same
        // object.
        chequeo = GetComponent<Chequeo_resta>();
        mensaje = GameObject.Find("Mensaje");

        animaresta = barra_one.GetComponent<anima_resta>();



        if (Application.loadedLevelName == "Calcula_restas_reto")
        {
            // Reto-only references; Acierto uses them only in that same scene.
            script_numero_aciertos = gameobject_numero_aciertos.GetComponent<Script_numero_aciertos>();
            script_nivel_reto = gameobject_nivel_reto.GetComponent<Script_nivel_reto>();
            animation_derecha_aumento_nivel = Animacion_subida_nivel.GetComponent<Animation_derecha>();
            Animacion_subida_nivel.GetComponent<Renderer>().enabled = false;



        }


        ongui = GetComponent<Ongui_resta>();

        cantidadrestas = GetComponent<Cantidad_resta>();




        iatime = GetComponent<IaTime_resta>();

        nivelRestas = niveldeRestas.GetNivelRestas();
        aciertosAconseguir = niveldeRestas.GetAciertosAconseguir();


        // Copied once here, so later level changes in Resta_nivel don't change these limits during
        // the round.
        erroresPermite = niveldeRestas.GetErroresAcometer();
        timeMostrar = niveldeRestas.GetTiempoMostrar();
        timeResponder = niveldeRestas.GetTiempoRespuesta();

        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();

    }



    void Update()
    {



    }

    IEnumerator ArrancarHasPerdido()
    {
        // After 1.8 seconds, shows the lose screen and lowers the stored subtraction level.
        yield return new WaitForSeconds(1.8f);
        _MeshVidas.enabled = false;
        AsonarPantallaPerdida();
        FeedbackLose.SetActive(true);
        ongui.ToVacio();
        Singleton.GetInstance().BajarNivelRestas();

    }

    IEnumerator ArrancarHasGanado()
    {
        // After 4.5 seconds, hides the lives text, plays the win screen and sound, and records the
        // current level as reached.
        yield return new WaitForSeconds(4.5f);
        _MeshVidas.enabled = false;
        AsonarPantallaGanada();
        FeedbackWin.SetActive(true);
        ongui.ToVacio();
        nivel = Singleton.GetInstance().GetNivelReal();

        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);

        // Stars follow the error count. 0 errors gives 3 stars and 1 error gives 2, and both raise
        // the subtraction level. 2 errors gives 1 star without raising it. More errors set no
        // stars, but everything is still saved.
        if (errores == 0)
        {

            Singleton.GetInstance().AumentarNivelRestas();
            Script_feedbackwin.MostrarLapices(3);
            Singleton.GetInstance().SetNivelMates(3);
            Script_maslevel.SetLevel(3);
            Singleton.GetInstance().SetEstrellas(3);

        }
        else if (errores == 1)
        {
            Singleton.GetInstance().AumentarNivelRestas();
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

    IEnumerator VolverAlEjercicio(float timing)
    {

        yield return new WaitForSeconds(timing);

        // CambioEjercicio runs before ToVacio, and its own question display waits DelayTime, so
        // the screen is cleared first.
        chequeo.CambioEjercicio();
        ongui.ToVacio();

    }
}
