/*
 * Start loads the active slot's coin, ammo and sharpener counts from Singleton into strings. OnGUI
 * draws only a back button, and only while the pantalla_comprar object is inactive. Pressing it
 * shows the precarga_on object, clears Singleton's OnZonaMates flag and starts iraEscena. That
 * coroutine waits 1.4 seconds, then loads "menu" if the current scene is "stage_mates" and
 * "menu_pal" otherwise.
 */
using UnityEngine;
using System.Collections;

public class GUI_selectGame : MonoBehaviour
{
	
	private float espacio = Screen.height/9f;
	private float espacioini = Screen.height/6;
	
	public bool activada_pantallacomprar;
	
	//texturas
	public GUIStyle estilo_arcade; 
	public GUIStyle estilo_nineTheBank;
	
	public GUIStyle estilo_audio_activo;
	public GUIStyle estilo_audio_desactivado;
	
	public GUIStyle estilo_volver;
	public GUIStyle estilo_configuracion;
	public GUIStyle estilo_facebook;
	public GUIStyle estilo_twitter;
	
	public GUIStyle estilo_progreso;
	
	public Texture2D esquina;
	public Texture2D npg;
	public Texture2D barrasuperior;
	public Texture2D titulo;
	public Texture2D titulo_retarnine;
	public Texture2D titulo_buscarminave;
	public Texture2D titulo_quequieres;		
	
	public bool Active_audio = true;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	
	public Texture2D moneda;
	public Texture2D sacapuntas;
	public string monedas;
	public string municion;
	public string sacapuntasnumero;
	
	public GameObject precarga_on;
	


	public GameObject pantalla_comprar;

	
	void Start(){

				// Slots 1, 2 and 3 map to the one_, two_ and three_ fields in Singleton. Any other
				// slot leaves the strings unchanged.
				if(Singleton.GetInstance().slot == 1){
				  monedas = "" + Singleton.GetInstance().one_monedas;
				  municion = "" + Singleton.GetInstance().one_municion;
				  sacapuntasnumero = "" + Singleton.GetInstance().one_sacapuntas;

				}else if(Singleton.GetInstance().slot == 2){
				  monedas = "" + Singleton.GetInstance().two_monedas;
				  municion = "" + Singleton.GetInstance().two_municion;
				  sacapuntasnumero = "" + Singleton.GetInstance().two_sacapuntas;

				}else if(Singleton.GetInstance().slot == 3){
				  monedas = "" + Singleton.GetInstance().three_monedas;
				  municion = "" + Singleton.GetInstance().three_municion;
				  sacapuntasnumero = "" + Singleton.GetInstance().three_sacapuntas;
				}
		
		
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnGUI(){
		float width = Screen.width;
		float heigth = Screen.height;
		
		// The back button only exists while the purchase screen is hidden, so it cannot be clicked
		// over it. pantalla_comprar must be assigned.
		if(pantalla_comprar.active == false){
		
			//Boton volver
			if(GUI.Button(new Rect(Screen.width-Screen.width/16, Screen.height/82, Screen.width/17, Screen.width/17), "", estilo_volver)) {
				// precarga_on is activated before the delay starts, so it stays visible during the
				// 1.4 s wait.
				precarga_on.SetActive(true);
				Singleton.GetInstance().OnZonaMates = false;
				StartCoroutine(iraEscena());
			}
		}
	}
	
	IEnumerator iraEscena() {
    // WaitForSeconds counts scaled time, so the wait runs at the speed set by Time.timeScale.
    yield return new WaitForSeconds(1.4f);
	     // The scene name is checked after the wait, against whatever level is loaded at that
	     // moment.
	     if(Application.loadedLevelName == "stage_mates"){
	     Application.LoadLevel("menu");
		
	     }else{

	     Application.LoadLevel("menu_pal");
	     }
	}
	
}
