/*
 * Draws the language-selection screen in immediate-mode GUI: a top bar texture, a back button to
 * the configuration scene, three language buttons and an audio toggle. Each language button
 * records its choice through the Singleton before it loads menu_pal.
 */
using UnityEngine;

public class GUI_language : MonoBehaviour {
	
	//estilos
	public GUIStyle estilo_ingles;
	public GUIStyle estilo_spanish;
	public GUIStyle estilo_brasileiro;
	public GUIStyle estilo_audio_activo;
	public GUIStyle estilo_audio_desactivado;
	public GUIStyle estilo_volver;
	
	public Texture2D barrasuperior;
	public Texture2D titulo;
	
	float espacio=Screen.height/9f;
	float espacioini=Screen.height/6;
	
	public bool Active_audio=true;
	
	void OnGUI () {
		
		float Width = Screen.width;
		float Height = Screen.height;
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.width/9),barrasuperior);
		
		
		
		if (GUI.Button(new Rect(Screen.width/28,Screen.height/30,Screen.width/9,Screen.width/9), "", estilo_volver)) {
			Application.LoadLevel("configuration");
		}
		
		// Language buttons are placed by screen width and sized by screen height using integer
		// division. At 1920x1080 the first is at x 640 and y 360, and is 540 by 135. The next two
		// start at y 505 and y 650, one button height plus 10 or 20 lower.
		if(GUI.Button(new Rect(Screen.width/2 -Screen.width/6,Screen.height/3,Screen.height/4*2,Screen.height/8), "",estilo_ingles))
		{
			Singleton.GetInstance().SetCambioIdioma("English");
			Application.LoadLevel("menu_pal");
		}
		
		if(GUI.Button(new Rect(Screen.width/2 -Screen.width/6,Screen.height/3+(Screen.height/8)+10,Screen.height/4*2,Screen.height/8), "",estilo_spanish))
		{
			Singleton.GetInstance().SetCambioIdioma("Spanish");
			Application.LoadLevel("menu_pal");
		}
		if(GUI.Button(new Rect(Screen.width/2 -Screen.width/6,Screen.height/3+(Screen.height/8*2)+20,Screen.height/4*2,Screen.height/8), "",estilo_brasileiro))
		{
			Singleton.GetInstance().SetCambioIdioma("Portuguese");
			Application.LoadLevel("menu_pal");
		}
		
		// The toggle only flips Active_audio. Both branches draw the same rect with a different
		// style, so the icon shows the current state.
		if(Active_audio)
		{
			if (GUI.Button(new Rect(Screen.width-Screen.width/15,Screen.height-Screen.height/8,Screen.width/9/2,Screen.width/9/2), "", estilo_audio_activo)) {
				Active_audio=false;
			}
		}
		else
		{
			if (GUI.Button(new Rect(Screen.width-Screen.width/15,Screen.height-Screen.height/8,Screen.width/9/2,Screen.width/9/2), "", estilo_audio_desactivado)) {
				Active_audio=true;
			}
		}
		
	}
}
