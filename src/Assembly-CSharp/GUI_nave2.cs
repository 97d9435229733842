/*
 * Declares the same style, texture and counter fields as GUI_nave. Its OnGUI draws only a back
 * button that loads scene "menu", and Start only caches the camera's Move_camera_screen component.
 */
using UnityEngine;

public class GUI_nave2 : MonoBehaviour
{
	private float espacio = Screen.height/9f;
	private float espacioini = Screen.height/6;
	
	public GUIStyle estilo_progreso; 
	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_anterior;
	public GUIStyle estilo_configuracion;
	public GUIStyle estilo_audio_desactivado;
	public GUIStyle estilo_volver;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	public Texture2D moneda;
	public Texture2D sacapuntas;
	public Texture2D esquina;
	public Texture2D titulo;
	public Texture2D titulo_quequieres;		
	
	public string monedas;
	public string municion;
	public string sacapuntasnumero;
	
	public int zone = 1;
	
	public bool Active_audio = true;
	
	public Camera camera;
	public Move_camera_screen move_camera;
	
	void Start(){
		// Throws if camera is left unassigned.
		move_camera = camera.GetComponent<Move_camera_screen>();
		
	}
	
	void Update () {
}

	void OnGUI(){
// The button is a square whose side is width/10, at x = width - width/10, so it touches the right
// edge. At 1280×720: x = 1152, y = 14 (720/50 in integer division), side 128.
if(GUI.Button(new Rect(Screen.width-Screen.width/10, Screen.height/50, Screen.width/10, Screen.width/10), "", estilo_volver)) {
				Application.LoadLevel("menu");
		}
}
}
