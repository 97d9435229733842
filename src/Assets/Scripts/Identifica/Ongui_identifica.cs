using UnityEngine;
using System.Collections;

public class Ongui_identifica : MonoBehaviour {
	public enum STATE {
		VACIO,
		SOLOOPERA,
		OPERAYRESUL,
		ACERTADO,
		PERDIDO
	}
	public STATE state;
	public string scenetoload;
    public int stage;
	
	//Botones 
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
	
	//Script principales
	public Chequeo_identifica chequeo;
	public string Operacion;
	public IaIdentifica iaidentifica;
	public Identifica_nivel niveldeIdentifica;
	
	//Opcion del game over
	public bool fin;
	public int errores;
	public GameObject life_muerte1;
	public GameObject life_muerte2;
	public GameObject life_muerte3;
	
	//Numero de opciones en la pregunta
	private int numeroBotones;
	//Vidas
	private int lifes;
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;
	//Estilo de los botones de volver en el frame de Se ha Acabado el nivel
	//Cuando os paseis el nivel o perdais saldrá esta ventana para selecconar la opcion de siguiente nivel o volver a jugar
	public GUIStyle estilo_volver;
	
	//imagenes de si te pasaste el nivel y de si te perdiste el nivel
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	
	public Texture2D btnOcultarOpera;
	
	//Letras de si has conseguido 3 estrellas, 2 o 1
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	//Letras de si he perdido, dos errores o uno
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	//Estilo de siguiente
	public GUIStyle estilo_siguiente;
	
	//EStilo de volver a los juegos
	public GUIStyle estilo_volver2;
	//Icono de la screen de las mates
	public GUIStyle estilo_menu;
	
	public Texture2D fondo;
	public Texture2D sacapuntas;
	
	
	private bool Final_lose;
	private bool Final_win;
	//variable para ocultar la forma en la que se hace la operacion
	private bool Ocultar_pregunta;
	
	//Gui del modo soloopera
	public GameObject GUI_soloopera;
	//Gui del modo operaYresul
	public GameObject GUI_operayresul;
	//Gui del acertado la operacion
	public GameObject GUI_acertado;
	//Gui del errado la operacion;
	public GameObject GUI_perdido;
	/// <summary>
	/// Field initializers read the screen size once, when the component is created, so later
	/// resolution changes are not reflected.
	/// </summary>
	private float espacio = Screen.width/20;
	private float espacioini = Screen.width/10;
	

	
	//Script del modo solo opera
	public Script_GUI_SoloOpera Script_soloopera;
	//El boton que se ha pulsado
	public int botonpulsado;
	





	
	///Definimos el tamaño de la pantalla
	
	public float Screensize_horizontal = Screen.width;
	public float Screensize_vertical = Screen.height;
	void  OnGUI (){	
		// OnGUI can run several times per frame, and while fin is set each call hides all four GUI
		// groups again.
		if (fin) {
      		ToVacio();
    		}	
		
	}
	
	void Start () {
		chequeo = this.GetComponent<Chequeo_identifica>();
		iaidentifica = this.GetComponent<IaIdentifica>();
		
		niveldeIdentifica = this.GetComponent<Identifica_nivel>();
		
		// Identifica_nivel has already run its Awake by now, so these values are set.
		lifes = niveldeIdentifica.GetErroresAcometer();
		numeroBotones = niveldeIdentifica.GetBotones();
		
		
		// Removes life icons beyond the errors allowed: 2 keeps life1 and life2, 1 keeps only
		// life1, and any other value keeps all three.
		if (lifes == 2) {
			Destroy (life3);
		} else if (lifes == 1) {
			Destroy (life3);
			Destroy (life2);
		} 

	}
	
	// Update is called once per frame
	void Update () {
		

	}
	
	public void HasPerdido () {
		Final_lose = true;
	}
	
	public void HasGanado (int errores_in) {
		errores = errores_in;
		Final_win = true;
		
		
	}
	
	public void Empezarpantalla () {
		// Reloads the current scene, which restarts the level with fresh state.
		Application.LoadLevel (Application.loadedLevel);
	}

	public void OcultarPregunta () {
		Ocultar_pregunta = true;

	}
	public void RenovarPregunta () {
		Ocultar_pregunta = false;
	}	
	
   
    /// <summary>
    /// Clears the hide flag after 2 seconds.
    /// </summary>
    IEnumerator RenovarMostrar_pregunta() {
        yield return new WaitForSeconds(2);
        Ocultar_pregunta = false;
        
    }
	
	//Activar los diferentes modos
		
	public void ToSoloOpera () {
		// Solo mode hides the other three groups before showing its own.
		state = STATE.SOLOOPERA;
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
	
		GUI_soloopera.SetActiveRecursively(true);
	}
	
	public void ToOperayResul () {
		state = STATE.OPERAYRESUL;
		// Adds the result group without hiding the solo group.
		GUI_operayresul.SetActiveRecursively(true);
		
	}
	
	public void ToAcertado () {
		state = STATE.ACERTADO;
		GUI_acertado.SetActiveRecursively(true);
		// Shows the hit group and hides the results. The solo group stays as it was.
		GUI_operayresul.SetActiveRecursively(false);
	}
	
	public void ToPerdido () {
		state = STATE.PERDIDO;
		GUI_perdido.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	public void ToVacio () {
		state = STATE.VACIO;
		GUI_soloopera.SetActiveRecursively(false);
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
	}
	

}
