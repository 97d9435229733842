using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Drives the in-game HUD. It splits the score, coin and ammo values into single characters for the
/// digit objects, and it owns the pause button and the pause menu actions.
/// </summary>
public class hud : MonoBehaviour {

    //score
    public string puntuacion = "          ";
    public string monedas;
    public GameObject Iagame;
    public IaGame Script_iaGame;

    //primera linea,puntos
    public GameObject gameobject_unidades;
    public GameObject gameobject_decenas;
    public GameObject gameobject_centenas;
    public GameObject gameobject_unimillar;

    //segunda linea, monedas y Municion
    public GameObject gameobject_mon_unidades;
    public GameObject gameobject_mon_decenas;
    public GameObject gameobject_mon_centenas;

    public GameObject gameobject_mun_unidades;
    public GameObject gameobject_mun_decenas;
    public GameObject gameobject_mun_centenas;
    public bool empezadasubocoroutine;

    //Scripts de contadores primera linea
	public unidades Unidades_unidades;
    public decenas Decenas_decenas;
    public centenas Centenas_centenas;
    public unimillar Unimillar_unimillar;

    //Scripts de contadores segunda linea

    public mun_unidades mun_Unidades_unidades;
    public mun_decenas mun_Decenas_decenas;
    public mun_centenas mun_Centenas_centenas;

    public mon_unidades mon_Unidades_unidades;
    public mon_decenas mon_Decenas_decenas;
    public mon_centenas mon_Centenas_centenas;

    public string municion; //respecto a scrip monedas, pues se hace igual con las balas
    public GUIStyle estilo_pause;
    public  GUIStyle estiloTexto_alto;
    public  GUIStyle estiloTexto_medio;
    public  GUIStyle estiloTexto_bajo;
    public  GUIStyle estiloTexto_alto2;
    public  GUIStyle estiloTexto_medio2;
    public  GUIStyle estiloTexto_medio3;
    public  GUIStyle estiloTexto_medio4;
    public  GUIStyle estiloTexto_medio5;
    public  GUIStyle estiloTexto_medio6;
    public  GUIStyle estiloTexto_bajo2;
    public GUIStyle estilo_volver;
    public GUIStyle estilo_menu;
    public GUIStyle estilo_play;
    public bool Pause;
    public Texture2D moneda;
    public Texture2D municion_carga;
    public Texture2D fondo;
    public int puntuacion_num;
    public int puntuacionprovi;
	public GameObject disparo;
    public int stage;
    public string scenetoload;

    //Aparición del mensaje de monedas o mensaje de balas
    public GameObject Tod_squirrel;
    public IaTod inteligenciaTod;

    //Contador de segundos para el marcador
    public float DelayTime =0.2f;

    //Menu pausa
    public string textopause;
    public GameObject PausaMenu;

    //awake. start, update
	void Awake(){
	}
	
	/// <summary>
	/// GameObject.Find needs objects named "Tod" and "IaGame" in the scene. If either is missing,
	/// the GetComponent call after it throws. Every digit object must also be assigned in the
	/// inspector before Start runs.
	/// </summary>
	void Start () {
        	
        //Encontramos el objeto y el script donde viven inicializamos el objeto para coger sus parámetros

		Tod_squirrel = GameObject.Find ("Tod");
		inteligenciaTod = Tod_squirrel.GetComponent<IaTod>();

        Iagame = GameObject.Find ( "IaGame");
        Script_iaGame = Iagame.GetComponent<IaGame>();
 
        //Inicializamos las variables del script para los contadores primera linea

		Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent<decenas>();
		Centenas_centenas = gameobject_centenas.GetComponent<centenas>();
		Unimillar_unimillar = gameobject_unimillar.GetComponent<unimillar>();

        //Inicializamos las variables del script para los contadores segunda linea

        mon_Unidades_unidades = gameobject_mon_unidades.GetComponent<mon_unidades>();
		mon_Decenas_decenas = gameobject_mon_decenas.GetComponent<mon_decenas>();
		mon_Centenas_centenas = gameobject_mon_centenas.GetComponent<mon_centenas>();
	
		mun_Unidades_unidades = gameobject_mun_unidades.GetComponent<mun_unidades>();
		mun_Decenas_decenas = gameobject_mun_decenas.GetComponent<mun_decenas>();
		mun_Centenas_centenas = gameobject_mun_centenas.GetComponent<mun_centenas>();
		
        //Iniciamos el Corrutina que aumenta la puntuación
        StartCoroutine(AumentarPuntuacion(DelayTime));
		
	}

    //Funcion que lee el input de las opciones del menu de pausa(accedido por el botón play de la parte superior de la pantalla)
    public void EntradaMenu(string entrada)
    {
        //Si se pulsa play, se reanuda la partida y se quita el menú de pausa y se cambia el estado de la variable Pause
        if (entrada == "PlayPause")
        {
            // Any entrada other than "PlayPause" or "MenuPause" is ignored and leaves the game
            // paused.
            Time.timeScale = 1;
            inteligenciaTod.ModoPauseoff();
            Pause = false;
            PausaMenu.SetActive(false);
        }
        // Si se pulsa MenuPause se guarda la cantidad de munición actual y se está en mates o en pantallas dependiendo de la zona en la que esté y cambia el estado de la variable Pause 
        else if (entrada == "MenuPause")
        { 
            // Time.timeScale is global and survives a scene load, so it goes back to 1 before
            // leaving. Otherwise the loaded scene would start frozen.
            Time.timeScale = 1;
            Pause = false;
            // Ammo is stored in the singleton before the scene changes so the next scene can read
            // it.
            Singleton.GetInstance().Guardarmunicion(Script_iaGame.municion);
            stage = Singleton.GetInstance().FaseActual;
            Debug.Log("está en mates" + Singleton.GetInstance().OnZonaMates);

            // The mates zone takes priority over the stage number. Stages 1 to 8 return to
            // "stage1", and any other stage value, including 0, goes to "menu".
            if (Singleton.GetInstance().OnZonaMates == true)
            {
                scenetoload = "stage_mates";
                Application.LoadLevel(scenetoload);
            }
            else if (stage >= 1 && stage <= 8)
            {
                scenetoload = "stage1";
                Application.LoadLevel(scenetoload);
            }
            else
            {
                Application.LoadLevel("menu");
            }
        }
    }

	// Update is called once per frame
	void Update () {
        //chequea que no estemos en el nivel survive
        if (Application.loadedLevelName == "nivel_survive") {
			// In "nivel_survive" the digits are never refreshed, and the delayed score counter
			// below is never started from here.
			return;
		}
        //si no se dado el tiempo entre el que se incrementaban las unidades se comienza a incrementar
		if(!empezadasubocoroutine){empezadasubocoroutine = true; StartCoroutine(EmpezarAumentarpuntuacion(1));};
        //obtiene las monedas y la municion y las convierte en string
        monedas = "" + Script_iaGame.monedas;
        municion = "" + Script_iaGame.municion;

        //si la longitud de la puntuacion es menor que las posiciones hasta las unidades de millar se añaden espacios a la izquierda, mismo proceso con las monedas y la municion
        if (puntuacion.Length < 5) { puntuacion=puntuacion.Insert(0, "       "); }
        // The reads below need at least four characters for the score and three for coins and
        // ammo, so missing places are filled with blanks on the left. For example, 7 coins becomes
        // "  7", so the hundreds and tens slots show blank. The score starts as ten spaces and is
        // later built as seven spaces plus the count, so it already has enough characters.
        if (monedas.Length < 3) { monedas = monedas.Insert(0, "  "); }
        if (municion.Length < 3) { municion = municion.Insert(0, "  ");}

        //Se le asigna a cada gameobject el último número de la puntuación 
        Unidades_unidades.SetCantidad (puntuacion.Substring (puntuacion.Length - 1, 1));
        Decenas_decenas.SetCantidad (puntuacion.Substring (puntuacion.Length - 2, 1));
        Centenas_centenas.SetCantidad (puntuacion.Substring (puntuacion.Length - 3, 1));
		Unimillar_unimillar.SetCantidad (puntuacion.Substring (puntuacion.Length - 4, 1));
		mun_Unidades_unidades.SetCantidad (municion.Substring (municion.Length - 1, 1));
		mun_Decenas_decenas.SetCantidad (municion.Substring (municion.Length - 2, 1));
		mun_Centenas_centenas.SetCantidad (municion.Substring (municion.Length - 3, 1));
		mon_Unidades_unidades.SetCantidad (monedas.Substring (monedas.Length- 1, 1));
		mon_Decenas_decenas.SetCantidad (monedas.Substring (monedas.Length- 2, 1));
		mon_Centenas_centenas.SetCantidad (monedas.Substring (monedas.Length- 3, 1));

       
	}
	
	//Función que se ejecuta en la opcion de pause del menu opciones
	public void PauseOff(){
		Time.timeScale = 1.0f;
		Pause = false;
		inteligenciaTod.ModoPauseoff();
	}
	
	/// <summary>
	/// OnGUI can run several times per frame. While Pause is set it keeps forcing timeScale to 0,
	/// so play resumes only once EntradaMenu or PauseOff clears Pause.
	/// </summary>
	void OnGUI(){
        monedas = "" + Script_iaGame.monedas;
        municion = "" + Script_iaGame.municion;

        //comprueba si el módulo de pausa ha sido activado y se muestra el menú de pausa
        if (Pause) {

            Time.timeScale = 0.0f;
            inteligenciaTod.modoPause = true;
            PausaMenu.SetActive(true);
        }
		//Si no está activado se coloca el botón de pausa y al pulsarlo se activa la pausa
		else if (GUI.Button(new Rect(Screen.width - (Screen.width / 10.2f), -(Screen.height/20) + Screen.height / 30, Screen.width / 9, Screen.width / 9), "", estilo_pause)) {
                Time.timeScale = 0.0f;
				inteligenciaTod.modoPause = true;
				Pause = true;
		}
	}

    //Función que tras la espera marca empezadasubocoroutine como verdadera e inicia el aumento de la puntuación
    IEnumerator EmpezarAumentarpuntuacion(float DelayTime) {

        // The wait uses scaled time, so it does not finish while the game is paused.
        yield return new WaitForSeconds(DelayTime);

        empezadasubocoroutine = true;
       StartCoroutine(AumentarPuntuacion(DelayTime));
      
    }

    //Función con coroutine que cada 0.2s aumenta en 1 la puntuación(y la representa en pantalla) para hacer que el contador vaya aumentando despacio en vez de sacar siempre el contador con la puntuación
    IEnumerator AumentarPuntuacion(float DelayTime) {

        // Loops until the component is disabled or destroyed. The shown value only moves up: if
        // IaGame.puntuacion drops, puntuacionprovi keeps the higher value.
        while (true)
        {

            // Each step adds one point after DelayTime. At 0.2 s, a gain of 50 points takes 10 s
            // to count up. The wait is in scaled time, so counting stops while timeScale is 0.
            yield return new WaitForSeconds(DelayTime);

            puntuacion_num = Script_iaGame.puntuacion;

            if (puntuacionprovi < puntuacion_num)
            {
                puntuacionprovi = puntuacionprovi + 1;
                puntuacion = "       " + puntuacionprovi;
            }

        }
    }

}
