/*
 * Switches four GUI panel objects on and off, recording the current one in state, and manages the
 * life markers. Start reads the allowed errors from Series_nivel and destroys the extra life
 * objects. IaSeries later calls BorrarVida1, BorrarVida2 or BorrarVida3 to swap a life for its
 * death marker. Once fin is set, OnGUI hides every panel on each pass.
 */
using UnityEngine;
using System.Collections;

public class Ongui_series : MonoBehaviour {

    /// <summary>
    /// One value per panel method below. VACIO means all four panels are hidden.
    /// </summary>
    public enum STATE
    {
        VACIO,
        SOLOOPERA,
        OPERAYRESUL,
        ACERTADO,
        PERDIDO
    }

    public STATE state;

    public string scenetoload;
    public int stage;


    public string Resultado1;
    public string Resultado2;
    public string Resultado3;
    public string Resultado4;

    
    public GUIStyle estiloBoton_bajo;
    public GUIStyle estiloOpera_bajo;

    
    public GUIStyle estiloBoton_medio;
    public GUIStyle estiloOpera_medio;

    
    public GUIStyle estiloBoton_alto;

    
    public GUIStyle estiloOpera_alto;

    public GUIStyle estiloOcultarOpera;
    public Chequeo_series chequeo;
    public string Operacion;

    public IaSeries iaSeries;

    public Series_nivel niveldeSeries;

    //Bool que me mire cuando se termina el juego con las pantallas de tu ganas/pierdes
    public bool fin;

    /// <summary>
    /// Written only by HasGanado.
    /// </summary>
    public int errores;
	
	/// <summary>
	/// Death markers, found by name in Start with their renderers turned off. Each one is shown
	/// when its life is removed.
	/// </summary>
	public GameObject life_muerte1;
	public GameObject life_muerte2;
	public GameObject life_muerte3;
	
	


    private int numeroBotones;
    private int lifes;
    public GameObject life1;
    public GameObject life2;
    public GameObject life3;

    //COnterlar que la pantalla de perdiste se guarda
    private bool Final_lose;
    private bool Final_win;

    public GUIStyle estilo_volver;
    public Texture2D btnWinScreen;
    public Texture2D btnLoseScreen;

    private bool Ocultar_pregunta;

    public Texture2D btnOcultarOpera;

    public GUIStyle estiloTexto_alto;
    public GUIStyle estiloTexto_medio;
    public GUIStyle estiloTexto_bajo;

    public GUIStyle estiloTexto_alto2;
    public GUIStyle estiloTexto_medio2;
    public GUIStyle estiloTexto_bajo2;
    public GUIStyle estilo_siguiente;

    public GUIStyle estilo_volver2;
    public GUIStyle estilo_menu;

    public Texture2D fondo;
    public Texture2D sacapuntas;

    public GameObject GUI_soloopera;
    public GameObject GUI_operayresul;
    public GameObject GUI_acertado;
    public GameObject GUI_perdido;

    public Script_GUI_SoloOpera Script_soloopera;
    public int botonpulsado;
    /// <summary>
    /// Screen.width is an int, so these divide as integers before becoming float: a 1030-pixel
    /// screen gives 51 and 103.
    /// </summary>
    float espacio = Screen.width / 20;
    float espacioini = Screen.width / 10;

    public float Screensize_horizontal = Screen.width;
    public float Screensize_vertical = Screen.height;

    /// <summary>
    /// Can run several times per frame. After a win, this keeps re-hiding every panel.
    /// </summary>
    void OnGUI()
    {
        if(fin){
            ToVacio();
        }

        float width = Screen.width;
        float height = Screen.height;


    }

    
    

    /// <summary>
    /// Relies on Series_nivel having filled its values in Awake. With 2 allowed errors life3 is
    /// destroyed, and with 1 both life3 and life2 are, so the remaining lives start from life1, the
    /// order IaSeries.Error removes them in.
    /// </summary>
    void Start()
    {
        chequeo = GetComponent<Chequeo_series>();
        iaSeries = GetComponent<IaSeries>();
        niveldeSeries = GetComponent<Series_nivel>();
        lifes = niveldeSeries.GetErroresAcometer();
        numeroBotones = niveldeSeries.GetBotones();
        Script_soloopera = GUI_soloopera.GetComponent<Script_GUI_SoloOpera>();

        life1 = GameObject.Find("life1");
        life2 = GameObject.Find("life2");
        life3 = GameObject.Find("life3");
		life_muerte1 = GameObject.Find("life_muerte1");
		life_muerte2 = GameObject.Find("life_muerte2");
		life_muerte3 = GameObject.Find("life_muerte3");
		
		//Start Efecto muerte vidas
		life_muerte1.GetComponent<Renderer>().enabled = false;
		life_muerte2.GetComponent<Renderer>().enabled = false;
		life_muerte3.GetComponent<Renderer>().enabled = false;
		//Finish Efecto muerte vidas
		

        if (lifes == 2)
        {
            Destroy(life3);
        }
        else if (lifes == 1)
        {
            Destroy(life3);
            Destroy(life2);
        }
    }

    void Update()
    {
        
    }

    public void mostrarSexto()
    {
        Script_soloopera.MostrarSexto();
    }

    public void NomostrarSexto()
    {
        Script_soloopera.NoMostrarSexto();
    }

    /// <summary>
    /// Removes life1 and reveals its death marker in its place.
    /// </summary>
    public void BorrarVida1()
    {
        Destroy(life1);
		life_muerte1.GetComponent<Renderer>().enabled = true;
    }

    public void BorrarVida2()
    {
        Destroy(life2);
		life_muerte2.GetComponent<Renderer>().enabled = true;
    }

    public void BorrarVida3()
    {
        Destroy(life3);
		life_muerte3.GetComponent<Renderer>().enabled = true;
    }

    public void HasPerdido()
    {
        Final_lose = true;

    }

    public void HasGanado(int errores_in)
    {
        errores = errores_in;
        Final_win = true;        
    }

    /// <summary>
    /// Restarts the round by reloading the current scene, which recreates these components with
    /// fresh counters.
    /// </summary>
    public void Empezarpantalla()
    {
        Application.LoadLevel(Application.loadedLevel);
    }

    public void OcultarPregunta()
    {
        Ocultar_pregunta = true;
    }

    public void RenovarPregunta()
    {
        Ocultar_pregunta = false;
    }

    /// <summary>
    /// When started as a coroutine, clears Ocultar_pregunta two seconds later.
    /// </summary>
    IEnumerator RenovarMostrar_pregunta()
    {
        yield return new WaitForSeconds(2f);
        Ocultar_pregunta = false;
    }

    /// <summary>
    /// Shows only the operation panel and hides the other three.
    /// </summary>
    public void ToSoloOpera()
    {
        state = STATE.SOLOOPERA;
        GUI_operayresul.SetActiveRecursively(false);
        GUI_acertado.SetActiveRecursively(false);
        GUI_perdido.SetActiveRecursively(false);
        GUI_soloopera.SetActiveRecursively(true);
    }

    /// <summary>
    /// Turns the operation-and-result panel on without hiding any other panel.
    /// </summary>
    public void ToOperayResul()
    {
        state = STATE.OPERAYRESUL;
        GUI_operayresul.SetActiveRecursively(true);
    }

    /// <summary>
    /// Swaps the operation-and-result panel for the correct-answer panel. The operation panel is
    /// left as it is.
    /// </summary>
    public void ToAcertado()
    {
        state = STATE.ACERTADO;
        GUI_acertado.SetActiveRecursively(true);
        GUI_operayresul.SetActiveRecursively(false);
    }

    /// <summary>
    /// Swaps the operation-and-result panel for the lost panel. The operation panel is left as it
    /// is.
    /// </summary>
    public void ToPerdido()
    {
        state = STATE.PERDIDO;
        GUI_perdido.SetActiveRecursively(true);
        GUI_operayresul.SetActiveRecursively(false);
    }

    /// <summary>
    /// Hides all four panels. IaSeries calls this when an exercise is replaced and at the end of a
    /// round.
    /// </summary>
    public void ToVacio()
    {
        state = STATE.VACIO;
        GUI_soloopera.SetActiveRecursively(false);
        GUI_operayresul.SetActiveRecursively(false);
        GUI_acertado.SetActiveRecursively(false);
        GUI_perdido.SetActiveRecursively(false);
    }
}
