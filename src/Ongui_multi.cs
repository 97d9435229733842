/*
 * Drives the on-screen side of the multiplication game: it switches four panel GameObjects
 * according to a STATE value, shows and removes life icons, and copies the hit counters into two
 * display scripts. Start reads the number of lives and buttons from the Multi_nivel component on
 * the same GameObject. That works because Unity runs every Awake, where Multi_nivel fills its
 * values, before any Start. Other components report results through HasGanado and HasPerdido, and
 * move between panels through the To… methods.
 */
using UnityEngine;
using System.Collections;

public class Ongui_multi : MonoBehaviour {

/// <summary>
/// Each value names the panel set that the matching To… method leaves visible. VACIO means every
/// panel is hidden.
/// </summary>
public enum STATE {VACIO=0,SOLOOPERA,OPERAYRESUL,ACERTADO,PERDIDO}; 
     public GameObject hitsconse ;
    public GameObject hitstotal ;

    public unidades_segundosFive hitsconse_script;
    public decenas_segundosFive hitstotal_script;

	public STATE state;
	public GUIStyle estilo_volver;
	public string scenetoload;
    public string hits = "0";
    public int stage;
	public string Resultado1;
	public string Resultado2;
	public string Resultado3;
    public string Resultado4;
   
    public string hitstotales;  
    public int errores;
    public GUIStyle estiloBoton_bajo;
    public GUIStyle estiloOpera_bajo;
    public GUIStyle estiloBoton_medio;
	public GUIStyle estiloOpera_medio;
    public GUIStyle estiloBoton_alto;
    public GUIStyle estiloOpera_alto;
    public GUIStyle estiloTexto_muybajo;
	public GUIStyle estiloTexto_bajo;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_alto;
	public Texture2D fondo;
	public Texture2D sacapuntas;
	public GUIStyle estiloOcultarOpera;
	/// <summary>
	/// Screen.width is an int, so this is integer division. A width of 1290 gives 64, not 64.5.
	/// </summary>
	private float espacio = Screen.width / 20;
    private float espacioini = Screen.width / 10;



    public Chequeo_multi chequeo;

    public string Operacion;
    public IaMulti iamulti;

	public Multi_nivel niveldeMulti;
	//Gameobjects de la muerte

	public GameObject life_muerte1;
	public GameObject life_muerte2;
    public GameObject life_muerte3;

	//Gameobjects de la vidas
	int numeroBotones;
	int lifes;
	
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;




	public GUIStyle estiloTexto_bajo3;
    public GUIStyle estiloTexto_medio3;
    public GUIStyle estiloTexto_alto3;

    public GUIStyle estiloTexto_alto2;
    public GUIStyle estiloTexto_medio2;
    public GUIStyle estiloTexto_bajo2;
    

	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_volver2;
	public GUIStyle estilo_menu;




	//GUI Gameobject and script_array;

    public GameObject GUI_soloopera;
    public GameObject GUI_operayresul;
    public GameObject GUI_acertado;
    public GameObject GUI_perdido;

    public Script_GUI_SoloOpera Script_soloopera;
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	public Texture2D btnOcultarOpera;
	
	
	public float Screensize_horizontal=Screen.width;
	public float Screensize_vertical=Screen.height;

	private bool Final_lose;
	private bool Final_win;
	private bool Ocultar_pregunta;

	public bool fin;
	public int botonpulsado;

    void OnGUI() {
        float xMax = Screen.width;
        float yMax = Screen.height;
       
        //La cutrería final
        if (fin){
        	ToVacio();
        }
       	// OnGUI can run several times per frame. Assigning new strings to hits or hitstotales is
       	// therefore enough to refresh both counters.
       	hitsconse_script.SetCantidad(hits);
        hitstotal_script.SetCantidad(hitstotales);
	}
	
	
	// Use this for initialization
	void Start () {

        //La otra cutrería final
        hitsconse_script= hitsconse.GetComponent<unidades_segundosFive>();
        hitstotal_script= hitstotal.GetComponent<decenas_segundosFive>();



		chequeo = GetComponent<Chequeo_multi>();
        iamulti = GetComponent<IaMulti>();
		niveldeMulti = GetComponent<Multi_nivel>();

		// For a level above 40, Multi_nivel matches no branch and leaves every value at 0. In that
		// case lifes is 0, and the trimming below removes nothing.
		lifes = niveldeMulti.GetErroresAcometer();
        numeroBotones= niveldeMulti.GetBotones();

		// GameObject.Find only finds active objects with these exact names. The Renderer calls
		// below need all six objects to be found.
		life1 = GameObject.Find("life1");
		life2 = GameObject.Find("life2");
		life3 = GameObject.Find("life3");

		life_muerte1 = GameObject.Find("life_muerte1");
		life_muerte2 = GameObject.Find("life_muerte2");
		life_muerte3 = GameObject.Find("life_muerte3");


		life_muerte1.GetComponent<Renderer>().enabled = false;
		life_muerte2.GetComponent<Renderer>().enabled = false;
		life_muerte3.GetComponent<Renderer>().enabled = false;

        Script_soloopera = GUI_soloopera.GetComponent<Script_GUI_SoloOpera>();
		


		// Trims the three icons to the number of allowed errors. With 2, life3 goes. With 1, life3
		// and life2 go. With 3, as in the first levels' tables, all three icons stay.
		if (lifes == 2) {
			Destroy(life3);
		}else if (lifes == 1) {
			Destroy(life3);
			Destroy(life2);
		}

	


	}
	
	// Update is called once per frame
	void Update () {


	}


	/// <summary>
	/// Each of the three methods destroys one life icon and shows its matching "dead" icon in the
	/// same place. The caller decides which index to use.
	/// </summary>
	public void BorrarVida1(){
		Destroy(life1);
		life_muerte1.GetComponent<Renderer>().enabled = true;
	}

	public void BorrarVida2(){
		Destroy(life2);
		life_muerte2.GetComponent<Renderer>().enabled = true;
	}
	public void BorrarVida3(){
		Destroy(life3);
		life_muerte3.GetComponent<Renderer>().enabled = true;
	}
	



	//Cada vez que el chequeo nos informa de que hemos perdido o ganado, le avisamos al GUI para que este nos
	//lleve a la ventana correspondiente.

	public void HasPerdido(){
	Final_lose = true;
	}
	/// <summary>
	/// Keeps the error count from the finished round before the win flag is set.
	/// </summary>
	public void HasGanado(int errores_in){
	errores= errores_in;
	Final_win = true;
	}

	public void Empezarpantalla(){
		// Reloads the current scene, which rebuilds every component. Multi_nivel then reads the
		// level from the Singleton again.
		Application.LoadLevel (Application.loadedLevel);
	}

	public void RenovarPregunta(){
		Ocultar_pregunta=false;
		
	}
   /// <summary>
   /// Must be started with StartCoroutine. It clears Ocultar_pregunta after 2 seconds, while
   /// RenovarPregunta clears it at once.
   /// </summary>
   IEnumerator RenovarMostrar_pregunta() 
	{    
		yield return 
			new WaitForSeconds(2f);
			Ocultar_pregunta=false;
			
	}


	public string GetOperacion(){
		return Operacion;
	}
	public int GetNumeroBotones(){
		return numeroBotones;
	}
	public string GetResultado1(){
		return  Resultado1;
	}
	public string GetResultado2(){
		return  Resultado2;
	}
	public string GetResultado3(){
		return  Resultado3;
	}
    public string GetResultado4()
    {
        return Resultado4;
    }
    /// <summary>
    /// The only transition that hides the other three panels and shows the question panel.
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
    /// Adds the answer panel without hiding the question panel.
    /// </summary>
    public void ToOperayResul()
    {
        state = STATE.OPERAYRESUL;
        GUI_operayresul.SetActiveRecursively(true);
    }

    /// <summary>
    /// This method and ToPerdido show the outcome panel and hide the answer panel. The question
    /// panel stays in whatever state it had.
    /// </summary>
    public void ToAcertado()
    {
        state = STATE.ACERTADO;
        GUI_acertado.SetActiveRecursively(true);
        GUI_operayresul.SetActiveRecursively(false);
    }

    public void ToPerdido()
    {
        state = STATE.PERDIDO;
        GUI_perdido.SetActiveRecursively(true);
        GUI_operayresul.SetActiveRecursively(false);
    }

    /// <summary>
    /// Hides all four panels.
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
