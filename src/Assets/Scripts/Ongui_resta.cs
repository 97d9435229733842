/*
 * Runs the screen flow of a subtraction round. Start reads the lives allowance and button count
 * from the Resta_nivel on the same GameObject, hides the three death markers and removes surplus
 * life icons. Each To* method sets state and turns the four panel objects on or off. ToOperayResul
 * only adds its panel, while ToAcertado and ToPerdido replace it. Once fin is true, every OnGUI
 * pass forces the empty state.
 */
using UnityEngine;
using System.Collections;

public class Ongui_resta : MonoBehaviour {
	
	public enum STATE {VACIO, SOLOOPERA, OPERAYRESUL, ACERTADO, PERDIDO};
	public STATE state;
	
	public string scenetoload;
	
	
	public int stage;
	
	
	public string Resultado1;
	public string Resultado2;
	public string Resultado3;
	public string Resultado4;
	
	//tamaño botones & fonts
	public GUIStyle estiloBoton_bajo;
	public GUIStyle estiloOpera_bajo;
	public GUIStyle estiloBoton_medio;
	public GUIStyle estiloOpera_medio;
	public GUIStyle estiloBoton_alto;
	public GUIStyle estiloOpera_alto;
	public GUIStyle estiloOcultarOpera;
	
	
	//scripts necesarios
	public Chequeo_resta chequeo;
	public string Operacion;
	public IaResta iaresta;
	public Resta_nivel niveldeRestas;
	
	
	//variables fin del juego
	public bool fin;
	public int errores;
	
	//vidas
	public GameObject life_muerte1;
	public GameObject life_muerte2;
	public GameObject life_muerte3;
	
	//botones
	private int numeroBotones;
	
	//vidas
	private int lifes;
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;
	
	
	public GUIStyle estilo_volver;
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	public Texture2D btnOcultarOpera;
		
	//FONTS
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_volver2;
	public GUIStyle estilo_menu;
	
	// Texturas
	public Texture2D fondo;
	public Texture2D sacapuntas;
	
	//GUI
	
	private bool Final_lose;
	private bool Final_win;
	
	private bool Ocultar_pregunta;
	
	
	/// <summary>
	/// Screen.width is an int, so the division truncates before the value becomes a float: a
	/// 1030-pixel width gives 51, not 51.5.
	/// </summary>
	private float espacio = Screen.width/20;
	private float espacioini = Screen.width/10;
	
	public float Screensize_horizontal = Screen.width;
	public float Screensize_vertical = Screen.height;
	
	public GameObject GUI_soloopera;
	public GameObject GUI_operayresul;
	
	public GameObject GUI_acertado;
	public GameObject GUI_perdido;
	
	public Script_GUI_SoloOpera Script_soloopera;
	public int botonpulsado;
	
	void OnGUI () {
		
		// OnGUI can run several times per frame, so while fin is true all panels are hidden again
		// on every GUI event, and any To* call made in the meantime is undone on the next pass.
		if(fin){
			
			ToVacio();
		}
	}
	

	// Use this for initialization
	void Start () {
		
		// Unity runs Start after every Awake in the scene, so by this point Resta_nivel has
		// already loaded its level row and the getters below return real values.
		chequeo = GetComponent<Chequeo_resta>();
		iaresta = GetComponent<IaResta>();
		niveldeRestas = GetComponent<Resta_nivel>();
		
		lifes = niveldeRestas.GetErroresAcometer();
		numeroBotones = niveldeRestas.GetBotones();
		
		// GameObject.Find returns only active objects with these exact names, so all six objects
		// must exist and be active when Start runs, or the Renderer calls below have nothing to
		// act on.
		life1 = GameObject.Find("life1");
		life2 = GameObject.Find("life2");
		life3 = GameObject.Find("life3");
		
		life_muerte1 = GameObject.Find("life_muerte1");
		life_muerte2 = GameObject.Find("life_muerte2");
		life_muerte3 = GameObject.Find("life_muerte3");
		
		life_muerte1.GetComponent<Renderer>().enabled = false;
		life_muerte2.GetComponent<Renderer>().enabled = false;
		life_muerte3.GetComponent<Renderer>().enabled = false;
		
		// Removes icons from the top down: 2 destroys the third icon, 1 destroys the third and
		// second, and 3 or any other value keeps all three.
		if(lifes==2){
			Destroy(life3);
		}else if(lifes ==1){
			Destroy(life3);
			Destroy(life2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void BorrarVida1(){
		
		// Destroy takes effect at the end of the frame; the matching death marker is made visible
		// in place of the icon.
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
	
	

	
	public void HasPerdido(){
		Final_lose = true;
		}
	
	public void HasGanado(int errores_in){
		errores=errores_in;
		Final_win = true;
	}
	
	public void Empezarpantalla(){
		// Reloads the scene that is currently open, so every component, Resta_nivel included, runs
		// its Awake and Start again.
		Application.LoadLevel(Application.loadedLevel);
	}
	
	public void OcultarPregunta(){
		Ocultar_pregunta = true;
	}
	
	public void RenovarPregunta(){
		Ocultar_pregunta = false;
	}
	
	IEnumerator RenovarMostrar_pregunta(){
		
		// Has an effect only when launched through StartCoroutine; it clears the flag after two
		// seconds, the delayed form of RenovarPregunta.
		yield return new WaitForSeconds(2);
		Ocultar_pregunta=false;
	}
	
	///FUNCIONES
	//-------------------------------------------
	
	//estado de pantallas
	//.........................................
	//sólo operación
	public void ToSoloOpera() {
		state = STATE.SOLOOPERA;
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
		GUI_soloopera.SetActiveRecursively(true);
	}
	
	//operación y resultados
	public void ToOperayResul() 
	{
		state = STATE.OPERAYRESUL;
		// Only enables this panel, so the SoloOpera panel stays active alongside it.
		GUI_operayresul.SetActiveRecursively(true);
	}
	
	//mensaje acertado
	public void ToAcertado() 
	{
		state = STATE.ACERTADO;
		GUI_acertado.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	//mensaje perdido
	public void ToPerdido() 
	{
		state = STATE.PERDIDO;
		GUI_perdido.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	
	//pantalla vacia
	public void ToVacio()
	{
		state = STATE.VACIO;
		GUI_soloopera.SetActiveRecursively(false);
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
	}
}
