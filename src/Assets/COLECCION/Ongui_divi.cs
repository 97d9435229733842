/*
 * Keeps the division exercise's lives display and switches between four GUI object groups. Start
 * reads the number of allowed errors from Divi_nivel, removes the life icons that are not used and
 * hides the "dead" icons. IaDivi then calls BorrarVida1–3 on each miss to swap a life for its dead
 * icon. The To* methods set state and switch groups on or off. ToSoloOpera and ToVacio set all
 * four groups, but the others change only some of them, so the result depends on what was active
 * before.
 */
using UnityEngine;
using System.Collections;

public class Ongui_divi : MonoBehaviour 
{
	private float espacio = Screen.width / 20;
	private float espacioini = Screen.width/ 10;
	public float Screensize_horizontal =Screen.width;
	public float Screensize_vertical = Screen.height;
	/// <summary>
	/// Mirrors which GUI group is active; VACIO means none.
	/// </summary>
	public enum STATE
	{
		VACIO,
		SOLOOPERA,
		OPERAYRESUL,
		ACERTADO,
		PERDIDO
	}
	
	public STATE state;
	
	//Aqui las variables que vamos a usar :S
	
	public string Resultado1;
	
	public string Resultado2;
	
	public string Resultado3;
	
	public string Resultado4;
	//Aqui todos los codigos que necesito para poder crearme la escena y pasar de una escena a otra
	public string scenetoload;	
	
	public int stage;
	
	//Aqui los estilos que me va a ofrecer
	public GUIStyle estiloBoton_bajo;
	public GUIStyle estiloOpera_bajo;
	
	public GUIStyle estiloBoton_medio;
	public GUIStyle estiloOpera_medio;

	public GUIStyle estiloBoton_alto;
	public GUIStyle estiloOpera_alto;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_volver;
	public GUIStyle estilo_menu;
	
	public Texture2D fondo;
	public Texture2D sacapuntas;
	
	public GUIStyle estiloOcultarOpera;
	
	public Chequeo_divi chequeo_divi;
	
	//Aqui el texto de la operacion
	public string Operacion;
	
	public IaDivi iadivi;
	
	public Divi_nivel niveldeDivi;
	
	//Cojo los objetos que luego voy a coger
	public GameObject life_muerte1;
	public GameObject life_muerte2;
	public GameObject life_muerte3;
	
	private int numeroBotones;
	
	private int lifes;
	

	public int errores;
	
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;
	
	public GUIStyle estilo_volver2;
	
	//Aqui el mensaje de perdida ganada
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	public Texture2D btnOcultarOpera;
	
	private bool Final_lose;
	private bool Final_win;
	private bool Ocultar_pregunta;
	
	public GameObject GUI_soloopera;
	public GameObject GUI_operayresul;
	public GameObject GUI_acertado;
	public GameObject GUI_perdido;
	
	public Script_GUI_SoloOpera Script_soloopera;
	
	public int botonpulsado;
	
	void OnGUI()
	{
		float posicionHorizontal = Screen.width;
		float posicionVertical = Screen.height;
		
		if (posicionVertical < 501)
		{
		
		}
		else if (posicionVertical < 800)
		{
		
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		chequeo_divi = GetComponent<Chequeo_divi>();
		iadivi = GetComponent<IaDivi>();
		niveldeDivi = GetComponent<Divi_nivel>();
		
		
		lifes = niveldeDivi.GetErroresAcometer();
		numeroBotones = niveldeDivi.GetBotones();
		
		//Aqui rellenamos todo lo que tenemos del objeto
		
		life1 = GameObject.Find("life1");
		life2 = GameObject.Find("life2");
		life3 = GameObject.Find("life3");
		
		life_muerte1 = GameObject.Find("life_muerte1");
		life_muerte2 = GameObject.Find("life_muerte2");
		life_muerte3 = GameObject.Find("life_muerte3");
		
		life_muerte1.GetComponent<Renderer>().enabled = false;
		life_muerte2.GetComponent<Renderer>().enabled = false;
		life_muerte3.GetComponent<Renderer>().enabled = false;
		
		// Three lives keep all icons. Two destroy life3, and one destroys life3 and life2, so
		// later BorrarVida calls count down from the highest icon that is left.
		if (lifes == 2)
		{
			Destroy (life3);
		}
		else if (lifes == 1)
		{
			Destroy (life3);
			Destroy (life2);
		}
		
		
	}
	
	/// <summary>
	/// Destroys the live icon and shows the dead one in its place; the dead icons were hidden in
	/// Start.
	/// </summary>
	public void BorrarVida1()
	{		
		Destroy (life1);
		life_muerte1.GetComponent<Renderer>().enabled = true;
	}
	
	public void BorrarVida2()
	{
		Destroy (life2);
		life_muerte2.GetComponent<Renderer>().enabled = true;
	}
	public void BorrarVida3()
	{		
		Destroy (life3);
		life_muerte3.GetComponent<Renderer>().enabled = true;
	}
	
	public void HasPerdido()
	{
		Final_lose = true;
	}
	
	public void HasGanado( int errores_in)
	{
		errores = errores_in;
		Final_win = true;
	}
	
	/// <summary>
	/// Reloading the current scene creates its objects again, so every counter and flag goes back
	/// to its start value.
	/// </summary>
	public void Empezarpantalla()//Esta funcion sirve para reniciar las pantallas de los niveles.
	{
		//La idea de esta funcion es que me recargue el ejercicio con todas sus variables incializadas 
		Application.LoadLevel(Application.loadedLevel);
	}
	
	public void OcultarPregunta()
	{
		Ocultar_pregunta = true;
	}
	
	public void RenovarPregunta()
	{
		Ocultar_pregunta = false;
	}
	
	/// <summary>
	/// Clears Ocultar_pregunta two seconds after it starts.
	/// </summary>
	IEnumerator RenovarMostrar_pregunta()
	{
		yield return new WaitForSeconds (2);
		
		Ocultar_pregunta = false;
	}
	
	/// <summary>
	/// Sets all four groups, so only the operation group stays visible whatever came before.
	/// </summary>
	public void ToSoloOpera()
	{
		state = STATE.SOLOOPERA;
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
		GUI_soloopera.SetActiveRecursively(true);
	}
	/// <summary>
	/// Only turns the results group on; the operation group stays as it was.
	/// </summary>
	public void ToOperayResul()
	{
		state = STATE.OPERAYRESUL;
		GUI_operayresul.SetActiveRecursively(true);
		
	}
	/// <summary>
	/// Swaps the results group for the hit group and leaves the operation group untouched.
	/// </summary>
	public void ToAcertado()
	{
		state = STATE.ACERTADO;
		GUI_acertado.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	public void ToPerdido()
	{
		state = STATE.PERDIDO;
		GUI_perdido.SetActiveRecursively(true);	
		GUI_operayresul.SetActiveRecursively(false);
	}
	/// <summary>
	/// Turns every group off; IaDivi calls this before each new exercise and on both end screens.
	/// </summary>
	public void ToVacio()
	{
		state = STATE.VACIO;
		GUI_soloopera.SetActiveRecursively(false);
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
	}
}
