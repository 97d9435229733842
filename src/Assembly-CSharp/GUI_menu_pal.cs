/*
 * Holds the styles, textures and per-slot fields for a menu screen, but draws nothing itself.
 * Awake copies the language from Singleton into lenguage, and Start reads the last-used slot into
 * ultimoslot. Update logs Singleton's lenguaje field on every frame.
 */
using UnityEngine;

public class GUI_menu_pal : MonoBehaviour
{
	private float espacio = Screen.height/9f;
	/// <summary>
	/// Screen.height/7 is integer division, so at a height of 480 this stores 68, not 68.57;
	/// espacio divides by 9f and keeps its fraction.
	/// </summary>
	private float espacioini = Screen.height/7;
	
	public bool anadirjugador;
	
	//texturas
	
	public GUIStyle estilo_play; 
	public GUIStyle estilo_slot;
	public GUIStyle estilo_configuracion;
	public GUIStyle estilo_facebook;
	public GUIStyle estilo_twitter;
	public GUIStyle estilo_audio_activo;
	public GUIStyle estilo_audio_desactivado;
	public GUIStyle estilo_slot_apagado;
	public GUIStyle estilo_borrarslot;
	
	public GUIStyle estilo_yes; 
	public GUIStyle estilo_no;
	
	public int slot_paraborrar;
	public bool aviso_borrar;
	
	public Texture2D fnd_seguro;
	
	public bool Active_audio = true;
	
	public bool Configuration_active;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	
	
	public Texture2D esquina;
	public Texture2D tod;
	public Texture2D planeta;
	public Texture2D titulo;
	
	public string lenguage;
	
	private int ultimoslot = 0;
	public int one_edad = 0;
	public int two_edad = 0;
	public int three_edad = 0;
	
	public string titulo_one_edad;
	public string titulo_two_edad;
	public string titulo_three_edad;
	
    void Awake()
    {
    // Awake runs before Start, so lenguage is already filled in when Start and the first Update
    // run.
    lenguage = Singleton.GetInstance().RecuperarLenguaje();
    }

	void Start () {
		//Recuperamos último slot por si acaso vuelve al menu
		ultimoslot = Singleton.GetInstance().Recuperarultimoslot();
		Debug.Log("ultimo slot " + ultimoslot);
		
	}
	
	// Update is called once per frame
	void Update () {
        // Reads the lenguaje field directly instead of calling RecuperarLenguaje, and writes one
        // log line per frame.
        Debug.Log("lenguaje " + Singleton.GetInstance().lenguaje);
	}
	
}
