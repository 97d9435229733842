/*
 * Draws a header on every GUI pass: a corner image, a coin image at the top right, a fixed "213"
 * label beside the coin and a back button that loads SelectGame. The label's style set depends on
 * screen height: below 500, below 800, or taller.
 */
using UnityEngine;

public class GUI_NineTheBank : MonoBehaviour {
	
	//estilos
	public GUIStyle estilo_volver;
	
	public Texture2D esquina;
	public Texture2D titulo;
	public Texture2D credits;
	public Texture2D moneda;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	float espacio=Screen.height/9f;
	float espacioini=Screen.height/6;
	public bool Active_audio=true;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI () {
		
		float Width = Screen.width;
		float Height = Screen.height;
		
		// The corner image is height/2 wide and 1.5 times the screen height tall, and it starts
		// above and to the left of the screen, so only part of it is visible.
		GUI.DrawTexture(new Rect(-(Screen.width/20), -(Screen.height/2), Screen.height/2, Screen.height+Screen.height/2),esquina);
		GUI.DrawTexture(new Rect(Screen.width-Screen.width/9, 0, Screen.height/6, Screen.height/6),moneda);
		
		// Each band draws the text twice, with the "2" style first and offset 2 pixels up and
		// left, so it sits behind the main text. At 1280x720 the medio styles are used and the
		// label x is 1280 - 142 - 60 = 1078, using integer division.
		if(Height<500)
		{
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2-2,-2,100,100),"213", estiloTexto_bajo2);
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100),"213", estiloTexto_bajo);
		}
		else if(Height<800)
		{
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2-2,-2,100,100),"213", estiloTexto_medio2);
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100),"213", estiloTexto_medio);
		}
		else
		{
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2-2,-2,100,100),"213", estiloTexto_alto2);
			GUI.Label(new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100),"213", estiloTexto_alto);
		}
		
		if (GUI.Button(new Rect(Screen.width/28,Screen.height/30,Screen.width/9,Screen.width/9), "", estilo_volver)) {
			Application.LoadLevel("SelectGame");
		}
	}
}
