/*
 * Runs the addition rounds: it draws two addends, shows them, counts the coins placed in the
 * chest, and on a matching check plays effects, frees the character, and either schedules the next
 * round or, once the target number of hits is reached, shows the win screen and stores progress
 * through Singleton. Awake starts CargarVariables, which waits 0.4 s before looking up scene
 * objects by name and then schedules the first round 2 s later. Every round follows the same
 * chain: PrepararNuevoejercicio resets the displays, and 1.3 s later IniciarNuevoejercicio calls
 * Nuevoejercicio, which draws the new sum. monedasintroducidas and monedasAColocar are public and
 * hold the current count and the target.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Script_IA_interfaz_sumacuenta : MonoBehaviour
{
    public GameObject flecha1;
    public GameObject flecha2;
    public GameObject flecha3;
    public GameObject flecha4;

    public GameObject indicador_hits;
    public asignarhits Script_asignarhits;

    public bool borrar;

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

    public int sumando1;
    public int sumando2;
    public int nivel;

    public int monedasintroducidas;
    public int aciertosAConseguir;
    public int aciertosConseguidos;
    public int erroresACometer;
    public int erroresCometidos;
    public int monedasAColocar;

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
    public Script_monedasaColocar_sumacuenta script_monedasacolocar;
    public subir_reja script_subirreja;

    public GameObject CantidadCofre;
    public Script_monedas_cofre_sumacuenta script_monedas_cofre;

    public GameObject personaje;
    public huir_numero script_huirnumero;

    public Sumacantidad_cuenta cantidad_cuenta;

    public GameObject gameobject_ayuda;
    public temporizador_inactividad_sumacuenta script_temporizador;

    public Sumacuenta_nivel Script_sumacuenta_nivel;

    public GameObject gameobject_moneda;
    public Dragable_sumacuenta script_dragable;

    

    /// <summary>
    /// Each of the four Asonar methods forwards to one sound component that Start looks up by name.
    /// </summary>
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
        // Fetched at once because CargarVariables reads the target hits from this component.
        Script_sumacuenta_nivel = GetComponent<Sumacuenta_nivel>();
        StartCoroutine(CargarVariables(0.4f));
    }

    IEnumerator CargarVariables(float timing)
    {
        // The wait lets the components found below finish their own Start before their values are
        // read.
        yield return new WaitForSeconds(timing);
        CantidadIndicador = GameObject.Find("monedas_indicador");
        CantidadCofre = GameObject.Find("monedas_cofre");
        celda = GameObject.Find("celda_up");

        script_monedasacolocar = CantidadIndicador.GetComponent<Script_monedasaColocar_sumacuenta>();
        script_monedas_cofre = CantidadCofre.GetComponent<Script_monedas_cofre_sumacuenta>();
        script_subirreja = celda.GetComponent<subir_reja>();
        cantidad_cuenta = GetComponent<Sumacantidad_cuenta>();


        tapa_cofre = GameObject.Find("tapa");
        Script_abrirtapa = tapa_cofre.GetComponent<Animar_tapa>();

        script_dragable = gameobject_moneda.GetComponent<Dragable_sumacuenta>();

        indicador_hits = GameObject.Find("hits_indicador");
        Script_asignarhits = indicador_hits.GetComponent<asignarhits>();

        // The target comes from the level component and is passed on to the hits indicator so it
        // can show the goal.
        aciertosAConseguir = Script_sumacuenta_nivel.GetAciertosAconseguir();


        personaje = GameObject.Find("numero_apresado");
        script_huirnumero = personaje.GetComponent<huir_numero>();
               
        Script_asignarhits.SetHits_Aconseguir(aciertosAConseguir);


        //llamo a la función que me inicia la parte del primer ejercicio, después de dar tiempo a que 
        //los scripts hayan cargado los valores         
        StartCoroutine(PrepararNuevoejercicio(2f));

    }

    /// <summary>
    /// The sound and feedback components found here are first used in Acierto, which can only run
    /// after the first round is set up at least 3.3 s after Awake.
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

        Script_maslevel = aumentonivel.GetComponent<script_maslevel>();    
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Removes one coin when there is at least one; at zero the count stays at zero, but the chest
    /// display is refreshed either way. The lid opens and the expelled key is shown for 1 s.
    /// </summary>
    public void VaciarMonedas()
    {
        if (monedasintroducidas > 0)
        {
            monedasintroducidas--;
            Script_abrirtapa.ToOpen();
            StartCoroutine(Cerrartapa(1f));
            llave_expulsada.SetActive(true);
        }
        script_monedas_cofre.SetMonedasADibujar(monedasintroducidas);
    }

    IEnumerator Cerrartapa(float timing)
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

    /// <summary>
    /// Only an exact match counts: with addends 3 and 4 the player must have exactly 7 coins in the
    /// chest. Error does nothing, so a mismatch leaves the round unchanged.
    /// </summary>
    public void ComprobarRespuesta()
    {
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
        flecha1.GetComponent<Renderer>().enabled = false;
        flecha2.GetComponent<Renderer>().enabled = false;
        flecha3.GetComponent<Renderer>().enabled = false;
        flecha4.GetComponent<Renderer>().enabled = false;

        //guardo los datos para saber si he metido alguna moneda
        PlayerPrefs.SetString("iniciado_contar", "iniciado_contar");

        aciertosConseguidos++;
        Estrellas_acierto.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
        Estrellas_acierto3.GetComponent<ParticleSystem>().Play();
        Script_asignarhits.SetHits_conseguidos(aciertosConseguidos);

        AsonarAcierto();

        script_subirreja.Abrirreja();

        script_huirnumero.Hacerlibre();

        
        // With a target of 5, the fifth hit starts the win sequence. Any earlier hit hides the
        // coin, resets the inactivity timer and starts the next round after 3.5 s plus 1.3 s.
        if (aciertosConseguidos == aciertosAConseguir)
        {
            StartCoroutine(ArrancarHasGanado());
        }
        else
        {
            gameobject_moneda.SetActive(false);

            script_temporizador = gameobject_ayuda.GetComponent<temporizador_inactividad_sumacuenta>();
            script_temporizador.Reinicializar_temporizador();

            StartCoroutine(PrepararNuevoejercicio(3.5f));
        }
        
    }

    public void Error()
    {
        
    }

    IEnumerator PrepararNuevoejercicio(float timing)
    {
        yield return new WaitForSeconds(timing);

        flecha1.GetComponent<Renderer>().enabled = false;
        flecha2.GetComponent<Renderer>().enabled = false;
        flecha3.GetComponent<Renderer>().enabled = false;
        flecha4.GetComponent<Renderer>().enabled = false;

        // The chest display is reset to "0" and the addends are hidden during the gap between
        // rounds.
        script_monedas_cofre.PonerACero();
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


        flecha1.GetComponent<Renderer>().enabled = false;
        flecha2.GetComponent<Renderer>().enabled = false;
        flecha3.GetComponent<Renderer>().enabled = false;
        flecha4.GetComponent<Renderer>().enabled = false;

        // The count is cleared before the new target is set, so a round never starts with coins
        // carried over.
        monedasintroducidas = 0;
        sumando1 = cantidad_cuenta.GetCantidad1();
        sumando2 = cantidad_cuenta.GetCantidad2();

        Debug.Log("sumando1 = " + sumando1);
        Debug.Log("sumando2 = " + sumando2);

        // The target is the sum of the two addends; 3 and 4 give 7.
        monedasAColocar = sumando1 + sumando2;

        Debug.Log("monedaAcolocar = " + monedasAColocar);

        script_monedasacolocar.SetMonedasADibujar(sumando1, sumando2);

    
        // The coin and the help object are re-enabled here because Acierto hid the coin at the end
        // of the previous round.
        gameobject_moneda.SetActive(true);
        gameobject_ayuda.SetActive(true);

        script_temporizador = gameobject_ayuda.GetComponent<temporizador_inactividad_sumacuenta>();

    }

    /// <summary>
    /// After 1.8 s, plays the lose sound, shows the lose panel and lowers the sum level through
    /// Singleton.
    /// </summary>
    IEnumerator ArrancarHasPerdido()
    {
        yield return new WaitForSeconds(1.8f);
        AsonarPantallaPerdida();
        FeedbackLose.SetActive(true);
        Singleton.GetInstance().BajarNivelSumaCuenta();

    }

    /// <summary>
    /// After 2.5 s, plays the win sound and shows the panel, then records the level as achieved,
    /// shows three pencils and three stars, raises the sum level, and finally saves, so that
    /// everything changed above is included in the save.
    /// </summary>
    IEnumerator ArrancarHasGanado()
    {
        yield return new WaitForSeconds(2.5f);
        AsonarPantallaGanada();
        FeedbackWin.SetActive(true);

        nivel = Singleton.GetInstance().GetNivelReal();
        Singleton.GetInstance().AumentarNivelesConseguidos(nivel);
        Script_feedbackwin.MostrarLapices(3);
        Script_maslevel.SetLevel(3);

        Singleton.GetInstance().SetEstrellas(3);
        Singleton.GetInstance().AumentarNivelSumaCuenta();
        Singleton.GetInstance().Guardartodo();
    }



}
