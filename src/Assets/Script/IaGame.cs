/*
 * Runs one level's flow. Start loads coins and ammo for the active save slot from Singleton, hides
 * objects tagged for the age bands that do not apply, and keeps Tod's movement and the zombie
 * animation off for four seconds. Pickups add to coins, ammo and score during play. WinScreen
 * saves progress and a star count based on the score. LoseScreen stops Tod, plays the death
 * particles and shows the lose animation, or in "nivel_survive" may store a new distance record.
 * Button handlers reload the scene or load the next build index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IaGame : MonoBehaviour
{

	/// <summary>
	/// These are filled only for the tags of the bands being hidden.
	/// </summary>
	private GameObject[] basicos ;
	private GameObject[] intermedios; 	
	private GameObject[] dificiles; 
	/// <summary>
	/// Read from Singleton.GetEdad in Start, and it selects which tagged objects stay active.
	/// </summary>
	private int edad;
	public int monedas ;
	public int municion ;
	private bool WinnerScreen ;
	private bool LoserScreen ;
	/// <summary>
	/// Score thresholds give stars: above 780 gives three, above 500 gives two, and anything else
	/// gives one.
	/// </summary>
	public int puntuacion = 0 ;
	public string screen_numero ;
	public int nivelesSuperados;
	public int nivel ;
	public Texture2D fondo;
	public Texture2D estrella1;
	public Texture2D estrella2;
	public Texture2D estrella3;
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;
	public GUIStyle estiloTexto_bajo2;
	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_volver;
	public GUIStyle estilo_menu;
	public GameObject WinAnime;
	public Feedback_win feedback_win;
	public GameObject LoseAnime;
	public GameObject Ayuda1;
	public GameObject Ayuda2;
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public GameObject Tod_squirrel;
	public GameObject PunadoZombies;
	public animation_oneinicio AnimationMonster;
	public charactermove moveController;
	public Script_ongui nodetect;
	public Script_onguiFive nodetectFive;
	public CharacterController controlTod;
	public MuerteTod muertetod;
	public GameObject sonido_pantallaganada;
	public Sonar_conseguido sonarconseguido;
	public GameObject sonido_pantallaperdida;
	public Sonar_fallado sonarfallado;
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	public GameObject particulas_dead;
	public hud_survive _hudSurvive;

#region Boton de acciones
	/// <summary>
	/// Time.timeScale stays set across scene loads, so it is restored from Singleton before the
	/// current scene reloads.
	/// </summary>
	public void Empezarpantalla(){
		nodetect.enabled = false;
		moveController.enabled = true;
		Time.timeScale = Singleton.GetInstance().GetTiming();
		Application.LoadLevel(Application.loadedLevel);
	}
	/// <summary>
	/// Loads the scene at the next build index and does not touch Time.timeScale.
	/// </summary>
	public void Siguientepantalla(){
		nodetect.enabled = true;
		moveController.enabled = true;
		Application.LoadLevel(Application.loadedLevel + 1);
	}
#endregion

	
	public void AsonarPantallaGanada(){		
		sonarconseguido.SonarClin();
	}

	public void AsonarPantallaPerdida(){		
		sonarfallado.SonarClin();
	}
		
	// Use this for initialization
	void Start ()
	{
		Singleton.GetInstance().VienedeGameplay = true;
		nivelesSuperados = Singleton.GetInstance().GetNivelesSuperados();
		sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
		sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
		feedback_win = WinAnime.GetComponent<Feedback_win>();
		sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
		sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();
		Camera2 = GameObject.Find("Main Camera");
		acercarcamara = Camera2.GetComponent<CameraControllerScript>();
		// The coroutine runs only up to its first wait here, so the Tod references assigned below
		// are in place when it resumes after four seconds.
		StartCoroutine(ActivarTod(4.0f));
		Tod_squirrel = GameObject.Find("Tod");
		nodetect = Tod_squirrel.GetComponent<Script_ongui>();
		nodetectFive = Tod_squirrel.GetComponent<Script_onguiFive>();
		moveController = Tod_squirrel.GetComponent<charactermove>();
		muertetod = Tod_squirrel.GetComponent<MuerteTod>();
		controlTod = Tod_squirrel.GetComponent<CharacterController>();
		// ActivarTod turns charactermove back on, but Script_ongui stays off.
		nodetect.enabled = false;
		moveController.enabled = false;
		PunadoZombies = GameObject.Find("punadozombies");
		AnimationMonster = PunadoZombies.GetComponent<animation_oneinicio>();
		AnimationMonster.enabled = false;
		screen_numero = Application.loadedLevelName;
		// A slot value other than 1, 2 or 3 leaves coins and ammo at their Inspector values.
		if(Singleton.GetInstance().slot == 1){
			monedas = Singleton.GetInstance().one_monedas;
			municion = Singleton.GetInstance().one_municion;
		}else if(Singleton.GetInstance().slot == 2){
			monedas = Singleton.GetInstance().two_monedas;
			municion = Singleton.GetInstance().two_municion;
		}else if(Singleton.GetInstance().slot == 3){
			monedas = Singleton.GetInstance().three_monedas;
			municion = Singleton.GetInstance().three_municion;
		}

		// Example: edad 8 fails the first test and passes the second, so "basico" and "dificil"
		// objects are hidden and "intermedio" ones stay. With edad 150 or more, nothing is hidden.
		edad = Singleton.GetInstance().GetEdad();
		Debug.Log("edad = "+edad);

		if(edad < 7 ) {
			intermedios = GameObject.FindGameObjectsWithTag("intermedio");
			foreach (var objeto in intermedios) { 
				objeto.SetActive(false);
			}
			dificiles = GameObject.FindGameObjectsWithTag("dificil");
			foreach (var objeto in dificiles) { 
				objeto.SetActive(false);
			}
						
			
		}else if(edad <9 ){
			basicos = GameObject.FindGameObjectsWithTag("basico");
			foreach (var objeto in basicos) { 
				objeto.SetActive(false);
			}  
			dificiles = GameObject.FindGameObjectsWithTag("dificil");
			foreach (var objeto in dificiles) { 
				objeto.SetActive(false);
			}  

		}else if(edad <150 ){
			basicos = GameObject.FindGameObjectsWithTag("basico");
			foreach (var objeto in basicos) { 
				objeto.SetActive(false);
			}  
			intermedios = GameObject.FindGameObjectsWithTag("intermedio");
			foreach (var objeto in intermedios) { 
				objeto.SetActive(false);
			}  
		}
	}

	/// <summary>
	/// Called once from Start, and it enables movement and the monster animation after the given
	/// delay.
	/// </summary>
	IEnumerator ActivarTod(float timing){
		
		yield return new WaitForSeconds(timing);
		
		moveController.enabled = true;
		AnimationMonster.enabled = true;
		
	}

	/// <summary>
	/// Clamping happens once per frame. Example: with municion 2, SetMunicion(-5) gives -3 until
	/// the next Update sets it to 0.
	/// </summary>
	void	Update(){
		if(municion < 0){
			municion = 0;
		}
	}

	/// <summary>
	/// Adds to the current total without any clamping, so a negative argument lowers the coin
	/// count.
	/// </summary>
	public void	SetMonedas(int monedasconseguidas){
		monedas = monedas + monedasconseguidas;
	}

	public void SetFive(){

	}


	public void	SetMunicion(int municionconseguida){
		municion = municion + municionconseguida;
	}

	public int	GetMonedas(){
		return monedas;
	}

	public int	GetMunicion(){
		return municion;
	}

	public void	AumentarPuntuacion(int puntos){
		puntuacion = puntuacion + puntos;
	}
	
	/// <summary>
	/// Time.timeScale is set to 1 first so the delayed coroutines run. Star example: 781 gives
	/// three stars, 780 gives two, and 500 gives one. Guardartodo runs after ammo, level and stars
	/// are set.
	/// </summary>
	public void	WinScreen(){
		Time.timeScale = 1f;
		StartCoroutine(Pantallaconlapices());
		StartCoroutine(Pararcamara());
		Singleton.GetInstance().Guardarmunicion(municion);
		nivel = Singleton.GetInstance().GetNivelReal();
		Singleton.GetInstance().AumentarNivelesConseguidos(nivel);
		if(puntuacion > 780){
			Singleton.GetInstance().SetEstrellas(3);
		}else if(puntuacion >500){
			Singleton.GetInstance().SetEstrellas(2);
		}else {
			Singleton.GetInstance().SetEstrellas(1);
		}
		Singleton.GetInstance().Guardartodo();
	}
	
	/// <summary>
	/// Outside "nivel_survive", every death takes the lose path. Example in survive mode: with a
	/// stored record of 120 and 150 metres, the record becomes 150 and WinAnime plays. With exactly
	/// 120 metres, the lose path runs instead.
	/// </summary>
	public void LoseScreen(){
		
		if(Application.loadedLevelName == "nivel_survive"){
			var metros = _hudSurvive.GetMetros();
			// A missing key is created as 0, so the first run with any positive distance becomes
			// the record.
			if(!PlayerPrefs.HasKey("RecordSurvive")){
				PlayerPrefs.SetInt("RecordSurvive",0);
			}
			if(PlayerPrefs.GetInt("RecordSurvive") < metros){

				PlayerPrefs.SetInt("RecordSurvive",metros);
				Time.timeScale = 1f;
				AsonarPantallaGanada();
				// The record path turns the camera off at once and does not start LLamarAPerdida,
				// so LoseAnime is not shown and Ayuda1 and Ayuda2 stay active.
				acercarcamara.enabled = false;
				nodetect.enabled = false;
				nodetectFive.enabled = false;
				moveController.enabled = false;
				controlTod.enabled = false;
				muertetod.enabled = true;							
				particulas_dead.transform.position = Tod_squirrel.transform.position;
				particulas_dead.GetComponent<ParticleSystem>().Play();
				WinAnime.SetActive(true);
				// WinAnime is placed at an offset from the camera but takes its z from LoseAnime.
				WinAnime.transform.position = new Vector3(Camera2.transform.position.x + 4.73f,Camera2.transform.position.y - 37.5f,LoseAnime.transform.position.z);
			}else{
				Time.timeScale = 1f;
				AsonarPantallaPerdida();
				StartCoroutine(LLamarAPerdida());
				StartCoroutine(Pararcamara());
				nodetect.enabled = false;
				nodetectFive.enabled = false;
				moveController.enabled = false;
				controlTod.enabled = false;
				muertetod.enabled = true;							
				particulas_dead.transform.position = Tod_squirrel.transform.position;
				particulas_dead.GetComponent<ParticleSystem>().Play();
				Ayuda1.SetActive(false);
				Ayuda2.SetActive(false);
			}

		}else{
			Time.timeScale = 1f;
			AsonarPantallaPerdida();
			StartCoroutine(LLamarAPerdida());
			StartCoroutine(Pararcamara());
			nodetect.enabled = false;
			nodetectFive.enabled = false;
			moveController.enabled = false;
			controlTod.enabled = false;
			muertetod.enabled = true;							
			particulas_dead.transform.position = Tod_squirrel.transform.position;
			particulas_dead.GetComponent<ParticleSystem>().Play();
			Ayuda1.SetActive(false);
			Ayuda2.SetActive(false);

		}


	}

	/// <summary>
	/// Draws the lose panel only while LoserScreen is true. It picks text styles by screen height:
	/// under 500, 500 to 799, and 800 or more. The shadow label is drawn first, and it is shifted 4
	/// pixels up and left except in the smallest tier. Both buttons are squares one ninth of the
	/// screen width wide.
	/// </summary>
	void OnGUI(){

		float sw = Screen.width;
		float sh = Screen.height;
	
		if(LoserScreen){

			if(sh < 500 ){
				GUI.DrawTexture(new Rect(0, 10, Screen.width, Screen.height), fondo);
				GUI.Label(new Rect(Screen.width/2.5f, Screen.height/5.3f, 100, 100), "Vaya, Has perdido!", estiloTexto_bajo2);
				GUI.Label(new Rect(Screen.width/2.5f, Screen.height/5.3f, 100, 100), "Vaya has perdido!", estiloTexto_bajo);
			}else if(sh < 800) {
				GUI.DrawTexture(new Rect(0, 10, Screen.width, Screen.height), fondo);
				GUI.Label(new Rect(Screen.width/2.5f-4, Screen.height/5.3f-4, 100, 100), "Vaya, has perdido!", estiloTexto_medio2);
				GUI.Label(new Rect(Screen.width/2.5f, Screen.height/5.3f, 100, 100), "Vaya, has perdido!", estiloTexto_medio);
			}else {
				GUI.DrawTexture(new Rect(0, 10, Screen.width, Screen.height), fondo);
				GUI.Label(new Rect(Screen.width/2.5f-4, Screen.height/5.3f-4, 100, 100), "Vaya, has perdido!", estiloTexto_alto2);
				GUI.Label(new Rect(Screen.width/2.5f, Screen.height/5.3f, 100, 100), "Vaya, has perdido!", estiloTexto_alto);
			}

			if (GUI.Button(new Rect(Screen.width/3.7f,Screen.height/1.7f,Screen.width/9,Screen.width/9),string.Empty,estilo_menu))
			{Application.LoadLevel("stage1");}
			if (GUI.Button(new Rect(Screen.width/2.4f,Screen.height/1.7f,Screen.width/9,Screen.width/9),string.Empty,estilo_volver))
			{Empezarpantalla();}
		}
	}


	/// <summary>
	/// Waits one second, then places LoseAnime at an offset from the camera.
	/// </summary>
	IEnumerator LLamarAPerdida(){		
		yield return new WaitForSeconds(1);
		LoseAnime.SetActive(true);
		LoseAnime.transform.position = new Vector3(Camera2.transform.position.x + 2.73f,Camera2.transform.position.y - 31,LoseAnime.transform.position.z);
	}
	

	/// <summary>
	/// The 0.4 second delay lets the camera keep following briefly before its script is turned off.
	/// </summary>
	IEnumerator Pararcamara(){		
		yield return new WaitForSeconds(0.4f);
		acercarcamara.enabled = false;
	}

	/// <summary>
	/// Uses the same score thresholds as WinScreen to choose one, two or three pencils, then lines
	/// WinAnime up with the camera's x.
	/// </summary>
	IEnumerator Pantallaconlapices(){		
		yield return new WaitForSeconds(1.5f);
		AsonarPantallaGanada();
		WinAnime.SetActive(true);
		if(puntuacion >780) {
			feedback_win.MostrarLapices(3);
			Debug.Log("Mandado pintar 3 lapices");
		}else if(puntuacion >500){
			feedback_win.MostrarLapices(2);
			Debug.Log("Mandado pintar 3 lapices");
		}else {
			feedback_win.MostrarLapices(1);
			Debug.Log("Mandado pintar 1 lapiz");
		}
		WinAnime.transform.position = new Vector3(Camera2.transform.position.x + 4.7f,WinAnime.transform.position.y,WinAnime.transform.position.z);
		
	}

	IEnumerator PararTod(){		
		yield return new WaitForSeconds(0);
		nodetect.enabled = false;
		moveController.enabled = false;
		
	}

	
}
