/*
 * Age entry screen. Pressing play parses edad as an integer. A positive value is stored as
 * one_edad or two_edad according to the Singleton's slot, then the user is initialised and the
 * menu scene loads. A zero, negative or non-numeric value sets no_edad, which keeps a prompt drawn
 * on later GUI passes. Update only writes log lines.
 */
using UnityEngine;

public class GUI_introduce : MonoBehaviour {
	
	//estilos
	public GUIStyle estilo_play;
	public GUIStyle estilo_slot;
	public GUIStyle estilo_configuracion;
	public GUIStyle estilo_borrar;
	
	public Texture2D edad_512;
	public Texture2D edad_256;
	public Texture2D anos_512;
	
	public Texture2D tengo;
	public Texture2D anos;
	public Texture2D tengo_512;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	float espacio=Screen.height/9f;
	float espacioini=Screen.height/7;
	
	public string edad;
	public int edad_numero;
	public bool no_edad;
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		int three_edad = PlayerPrefs.GetInt("three_edad");
		Debug.Log("three edad"+three_edad);
		
		Debug.Log("Slot Seleccionado es = "+Singleton.GetInstance().slot);
	}
	
	void OnGUI () 
	{
		Debug.Log("edad" + this.edad);
		
		float Width = Screen.width;
		float Height = Screen.height;
		
		// This code never clears no_edad, so the prompt stays visible until a valid age loads the
		// menu.
		if(no_edad)
		{
			GUI.Label(new Rect(Screen.width/12f,(Screen.height/(1.6f)),100,100),"Venga vergonzoso!",estiloTexto_bajo);
			GUI.Label(new Rect(Screen.width/12f,(Screen.height/(1.6f))+100,100,100),"Pon tu edad!",estiloTexto_bajo);
		}
		
		// The button is a fixed 512x256 pixels placed at fractions of the screen, so its size does
		// not scale with resolution.
		if(GUI.Button(new Rect(Screen.width/1.6f,Screen.height/1.8f,512,256), "",estilo_play))
		{
			// When parsing fails, for example on "abc" or an empty field, TryParse sets
			// edad_numero to 0, so the input falls into the no_edad branch.
			int.TryParse(edad, out edad_numero);
			
			if(edad_numero>0)
			{
				// With a valid age but a slot other than 1 or 2, nothing happens and no_edad stays
				// unset.
				if (Singleton.GetInstance().slot == 1)
				{
					Singleton.GetInstance().one_edad =  edad_numero;
					Singleton.GetInstance().iniciarUsuario();
					Application.LoadLevel("menu");
				}
				else if (Singleton.GetInstance().slot == 2)
				{
					Singleton.GetInstance().two_edad =  edad_numero;
					Singleton.GetInstance().iniciarUsuario();
					Application.LoadLevel("menu");
				}
			}else{
				no_edad=true;
			}
			
			
			
			
		}
		
		
		
	}
}
