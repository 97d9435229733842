/*
 * Draws the settings screen with immediate-mode GUI: a top bar, a back button to SelectGame,
 * buttons for the SelectLanguage and Credits scenes, and an audio toggle. Active_audio only
 * chooses which of two button styles is drawn, and nothing here changes the sound.
 */
using UnityEngine;

public class GUI_configuration : MonoBehaviour {
	
	//estilos
	public GUIStyle estilo_language;
	public GUIStyle estilo_credits;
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
			Application.LoadLevel("SelectGame");
		}
		
		
		if(GUI.Button(new Rect(Screen.width/2 -Screen.width/6,Screen.height/4,Screen.height/4*2,Screen.height/4), "",estilo_language))
		{
			Application.LoadLevel("SelectLanguage");
		}
		
		// The Credits button sits one button height plus espacio (height/9) below Language. At
		// height 720, Language is at y = 180 and Credits at 180 + 180 + 80 = 440.
		if(GUI.Button(new Rect(Screen.width/2 -Screen.width/6,Screen.height/4+(Screen.height/4)+espacio,Screen.height/4*2,Screen.height/4), "",estilo_credits))
		{
			Application.LoadLevel("Credits");
		}
		
		// Only one audio button is drawn per pass, always in the same rectangle; a click swaps the
		// style shown from the next pass on.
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
