/*
 * Draws a single immediate-mode back button in the top-right corner, a square one tenth of the
 * screen width on each side, that loads menu_pal.
 */
using UnityEngine;

public class GUI_Credits : MonoBehaviour {
	
	//estilos
	public GUIStyle estilo_volver;
	
	float espacio=Screen.height/9f;
	float espacioini=Screen.height/6;
	public bool Active_audio=true;
	
	void OnGUI () {
		
		float Width = Screen.width;
		float Height = Screen.height;
		
		if (GUI.Button(new Rect(Screen.width-Screen.width/10,Screen.height/50,Screen.width/10,Screen.width/10), "", estilo_volver)) {
			Application.LoadLevel("menu_pal");
		}
	}
}
