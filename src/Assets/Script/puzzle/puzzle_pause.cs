/*
 * Pause control for the puzzle scenes. An IMGUI button sets Time.timeScale to 0 and raises Pause;
 * after that, every OnGUI pass keeps time frozen and shows PausaMenu. EntradaMenu takes the menu's
 * commands to resume or to leave for another scene.
 */
using UnityEngine;

public class puzzle_pause : MonoBehaviour {

	public string language;
	public string textopause;
	public bool Pause = false;
	public int stage;
	
	public string scenetoload;
	
	public GUIStyle estilo_pause;
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_medio3;
	public GUIStyle estiloTexto_medio4;
	public GUIStyle estiloTexto_medio5;
	public GUIStyle estiloTexto_medio6;
	public GUIStyle estiloTexto_bajo2;
	
	public GUIStyle estilo_volver;
	public GUIStyle estilo_menu;
	public GUIStyle estilo_play;
	
	public Texture2D fondo;
	public GameObject PausaMenu;
	
	void Start () {
	}
	void Update () {
	}
	
	/// <summary>
	/// "PlayPause" resumes in place. "MenuPause" restores the time scale before loading, because
	/// Time.timeScale is global and would leave the next scene frozen. Any other string does
	/// nothing.
	/// </summary>
	public void EntradaMenu(string entrada) {
		if(entrada == "PlayPause"){
			Time.timeScale = 1;
			Pause = false;
			PausaMenu.SetActive(false);
		}else if(entrada == "MenuPause"){
			
			Time.timeScale = 1;
			Pause = false;
			
			// The math zone flag is checked before the stage number, so it wins even for stages 1
			// to 8; stages outside that range go to "menu".
			stage = Singleton.GetInstance().FaseActual;
			if (Singleton.GetInstance ().OnZonaMates) {
				scenetoload = "stage_mates";
				Application.LoadLevel (scenetoload);
			} else if (stage >= 1 && stage <= 8) {
				scenetoload = "stage1";
				Application.LoadLevel (scenetoload);
			} else {
				Application.LoadLevel ("menu");
			}
		}
	}//fin dePauseMenu
	
		public void PauseOff () {
		
		Time.timeScale = 1;
		Pause = false;
		
	}//fin dePause
	
	void OnGUI () {
		
		float anchura=Screen.width;
		float altura=Screen.height;
		
		if(Pause) { 
			
			Time.timeScale = 0;
			PausaMenu.SetActive(true);
		}
		
		else
		{	
			// The square button is a ninth of the screen width. On a 1920x1080 screen it is 213 px
			// wide, at x -15 and y -54+36 = -18.
			if(GUI.Button(new Rect(-15,-Screen.height/20 + Screen.height/30,Screen.width/9,  Screen.width/9), string.Empty, estilo_pause)) { 
				
				Time.timeScale = 0; 
				Pause = true;
				
			}
		
			
		}
		
	}//Fin del GUI
	
	
	
}
