/*
 * Draws an immediate-mode GUI with coin and sharpener counters, a button that loads scene "nave",
 * a back button to "SelectGame" and a configuration button. Start copies the active save slot's
 * counters from Singleton into strings once, and OnGUI, which Unity calls several times per frame,
 * only draws them. The layout has three tiers chosen by screen height, which change element sizes
 * and label styles. Each counter is drawn twice: first a shadow label in a "2" style shifted up
 * and left, then the plain style on top.
 */
using UnityEngine;

public class GUI_nave : MonoBehaviour
{
	private float espacio = Screen.height/9f;
	/// <summary>
	/// Integer division: a height of 720 gives 120.
	/// </summary>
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
		// The camera field must be assigned, or this line throws before the slot counters below
		// are read.
		move_camera = camera.GetComponent<Move_camera_screen>();
		
		//monedas
		if(Singleton.GetInstance().slot == 1){
		  // Concatenating with "" turns the int into text once, here, rather than on every OnGUI
		  // call.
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
	
	void Update () {
}

	void OnGUI(){
		float width = Screen.width;
		float heigth = Screen.height;
		// The corner rect starts at y = -height/2 and is 1.5 × height tall, so only part of it is
		// on screen: at height 480 it spans -240 to 480 and its lower two-thirds show.
		GUI.DrawTexture(new Rect(-(Screen.width/20),-(Screen.height/2),Screen.height/2,Screen.height+ Screen.height/2), esquina);
		
		
		
		// Example: a height of 480 takes this branch, 720 takes the next one, and 1080 takes the
		// last.
		if(heigth < 501){//480
			
			GUI.DrawTexture(new Rect(Screen.width-Screen.width/9, 2, 100, 100), moneda);
				// x = width - width/9 - height/12, where height/6/2 uses integer division. At
				// 800×480 that is 800 - 88 - 40 = 672, and the shadow is drawn 2 px up and left of
				// that.
				GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2-2,-2,100,100), monedas, estiloTexto_bajo2);
				GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100), monedas, estiloTexto_bajo);
			
			GUI.DrawTexture(new Rect(Screen.width/6, 0, 512, 128), titulo_quequieres);
			
			//nave
			if(GUI.Button(new Rect(Screen.width/30f, Screen.height/3.5f, 100, 100), "", estilo_progreso)) {
				Application.LoadLevel("nave");
			}
			
				//SacaPuntas
				GUI.DrawTexture(new Rect(Screen.width-Screen.width/3.5f, 2, 128, 128), sacapuntas);
				// The sharpener shadow sits 4 px off, not 2 px like the coin shadow in this tier.
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2-4,-4,100,100), sacapuntasnumero, estiloTexto_bajo2);
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2,0,100,100), sacapuntasnumero, estiloTexto_bajo);
			
			
			
			
			
		}else if(heigth < 800){//720
			
			
			
			
				GUI.DrawTexture(new Rect(Screen.width/6, 0, 512, 128), titulo_quequieres);
			
				//naves
			  if(GUI.Button(new Rect(Screen.width/30f, Screen.height/3.5f, 128, 128), "", estilo_progreso)) {
					Application.LoadLevel("nave");
				}
				
				//Monedas
			GUI.DrawTexture(new Rect(Screen.width-Screen.width/9, 2, 100, 100), moneda);
				// In this tier both shadows are offset by 4 px, and the labels use the medio
				// styles.
				GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2-4,-4,100,100), monedas, estiloTexto_medio2);
				GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100), monedas, estiloTexto_medio);
				//SacaPuntas
				GUI.DrawTexture(new Rect(Screen.width-Screen.width/3.5f, 2, 128, 128), sacapuntas);
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2-4,-4,100,100), sacapuntasnumero, estiloTexto_medio2);
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2,0,100,100), sacapuntasnumero, estiloTexto_medio);
			
			
			
			
		}else{
			
			//monedas
			GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2-2,-2,100,100), monedas, estiloTexto_alto2);
				GUI.Label (new Rect(Screen.width-Screen.width/9-Screen.height/6/2,0,100,100), monedas, estiloTexto_alto);
			
			GUI.DrawTexture(new Rect(Screen.width/6, 0, 512, 128), titulo_quequieres);
			
				//Monedas
			GUI.DrawTexture(new Rect(Screen.width-Screen.width/9, 2, 150, 150), moneda);
				
				//naves
			  if(GUI.Button(new Rect(Screen.width/30f, Screen.height/3.5f, 150, 150), "", estilo_progreso)) {
					Application.LoadLevel("nave");
				}
				//SacaPuntas
				GUI.DrawTexture(new Rect(Screen.width-Screen.width/3.5f, 2, 128, 128), sacapuntas);
				// The sharpener labels keep the medio styles even in the tallest tier.
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2-4,-4,100,100), sacapuntasnumero, estiloTexto_medio2);
				GUI.Label (new Rect(Screen.width-Screen.width/3.5f-Screen.height/6/2,0,100,100), sacapuntasnumero, estiloTexto_medio);
			
			
			
			
			
		}
		
		//Boton volver
		if(GUI.Button(new Rect(Screen.width/28, Screen.height/30, Screen.width/9, Screen.width/9), "", estilo_volver)) {
		   Application.LoadLevel("SelectGame");
		}
		
			//Boton de configuracion
		if(GUI.Button(new Rect(Screen.width-Screen.width/15, Screen.height-Screen.height/8, Screen.width/9/2, Screen.width/9/2), "", estilo_configuracion)) {
	      Application.LoadLevel("configuration");
		}
	}
}
