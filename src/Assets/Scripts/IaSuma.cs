/*
 * Handles the outcome of each answer in the addition minigame. Acierto and Error, plus
 * SeAcaboTime, which IaTime calls on a timeout, update the hit and error counts. They also play
 * sounds and particles, make the character jump or die, and move the obstacle aside for a moment.
 * After that they schedule either the next exercise or the win or lose screen, all through delayed
 * coroutines. The limits (hits to reach, errors allowed, show and answer times) are read once in
 * Start from the Suma_nivel component fetched in Awake, and the getters expose them to other
 * components. In the "Calcula_sumas_reto" scene extra counters are used and the level rises on
 * every second hit, and final results are stored through Singleton.
 */
using UnityEngine;
using System.Collections;

public class IaSuma : MonoBehaviour
{ private MeshRenderer _MeshVidas;
    public GameObject particulasnivel;
    public Chequeo chequeo;
    public int aciertos;
    public int errores;
	public GameObject minijuegosuma;
	public anima_suma animarsuma;
	public GameObject mensaje;
	public TextMesh textoResultado;
	public GameObject Tod;
	public IaTod_suma iatod_suma;
	public Suma_nivel niveldeSumas;
	public GameObject aumentonivel;
	public script_maslevel Script_maslevel;
	public GameObject gameobject_numero_aciertos;
	public GameObject Animacion_subida_nivel;
	public GameObject gameobject_nivel_reto;
	public Animation_derecha animation_derecha_aumento_nivel;
	public Script_numero_aciertos script_numero_aciertos;
	public Script_nivel_reto script_nivel_reto;
	public bool pares;
	public GameObject particula1;
	public GameObject particula2;
	public GameObject objeto_salto;
	public GameObject parar;
	public GameObject FeedbackWin;
	public Feedback_win Script_feedbackwin;
	public GameObject FeedbackLose;
	public Ongui ongui;
	public Cantidad cantidadsumas;
	public GameObject explosionlife1;
	public GameObject explosionlife2;
	public GameObject explosionlife3;
	public IaTime iatime;
	private float timeMostrar;
	private float timeResponder;
	private int erroresPermite;
	private int aciertosAconseguir;
	private int nivelSumas;
	private int nivelRestas;
	private int nivelMulti;
	private int nivelDivi;
	private int nivelCalculo;
	private int nivelMemory;
	private int nivelSeries;
	private int nivelIdentifi;
	public GameObject sonido_acertado;
	public Sonar_acierto sonaracierto;
	public GameObject Estrellas_acierto;
	public GameObject Estrellas_acierto2;
	public GameObject Estrellas_acierto3;
	public GameObject sonido_error;
	public Sonar_error sonarerror;
	public GameObject sonido_pantallaganada;
	public Sonar_conseguido sonarconseguido;
	public GameObject sonido_pantallaperdida;
	public Sonar_fallado sonarfallado;
	public int nivel;

	/// <summary>
	/// Like the other getters filled in Start, this returns the copy taken from Suma_nivel, and it
	/// reads 0 before Start has run.
	/// </summary>
	public int GeterroresPermite () {
		return erroresPermite;
	}
	public int GetaciertosAconseguir(){
		return aciertosAconseguir;
	}
	public int GetaciertosConseguidos (){
		return aciertos;
	}
	public float GetatimeMostrar(){
		return timeMostrar;
	}
	public float GetatimeResponder(){
		return timeResponder;
	}
	public int GetNivelSumas(){
		return nivelSumas;
	}
	public int GetNivelRestas(){
		return nivelRestas;
	}
	public int GetNivelMulti(){
		return nivelMulti;
	}
	public int GetNivelDivi(){
		return nivelDivi;
	}
	public int GetNivelCalculo(){
		return nivelCalculo;
	}
	public int GetNivelMemory(){
		return nivelMemory;
	}
	public int GetNivelSeries(){
		return nivelSeries;
	}
	public int GetNivelIdentifi(){
		return nivelIdentifi;
	}



////////////////////////////////////
/////////////SONIDOS////////////////


	public void AsonarAcierto (){
       
       
		sonaracierto.SonarClin();
            
            
		Debug.Log ("He acertado y estoy sonando");
	}

	public void AsonarError (){
		
       
		sonarerror.SonarClin();
            
            
		Debug.Log ("He perdido y estoy sonando");
	}
	
	public void AsonarPantallaGanada (){
	
       
		sonarconseguido.SonarClin();
            
            
		Debug.Log ("He acertado y estoy sonando");
	}
	
	public void AsonarPantallaPerdida (){
		
       
		sonarfallado.SonarClin();
            
            
		Debug.Log ("He perdido y estoy sonando");
	}
	
	
	
////FIN SONIDOS////////////////

    public void Acierto()
    {
    	AsonarAcierto();
		Estrellas_acierto.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto2.GetComponent<ParticleSystem>().Play();
		Estrellas_acierto3.GetComponent<ParticleSystem>().Play();
        Debug.Log("Acertado");
        aciertos = aciertos+1;
        if (Application.loadedLevelName == "Calcula_sumas_reto"){
        	script_numero_aciertos.AumentarAcierto();
        	StartCoroutine(ASaltarTob());
        	// pares flips on each hit in this scene, so the level rises on every second hit: with
        	// pares false at the start, the first hit sets it true, and the second raises the
        	// level, resets the quantities and clears it again.
        	if (pares == true){
        		niveldeSumas.AumentarNiveldeSumas();
        		cantidadsumas.ResetearCantidades();
        		Animacion_subida_nivel.GetComponent<Renderer>().enabled = true;
        		animation_derecha_aumento_nivel.VolverAAnimar();
        		StartCoroutine(ASubirNivel());
        		pares = false;
        		}
        	else{
        		pares = true;
        		}
        		
        	// In this scene the win is fixed at 12 hits instead of aciertosAconseguir, and both
        	// branches stop the clock so the countdown cannot call SeAcaboTime during the delayed
        	// transition.
        	if(aciertos == 12){
        		StartCoroutine(ArrancarHasGanado());
        		iatime.StopTime();
        		
        		}
				else {	
					// The next exercise is loaded by VolverAlEjercicio 2 seconds later, after the
					// jump started above.
					StartCoroutine(VolverAlEjercicio(2.0f)); 
        			iatime.StopTime();
        			chequeo.tiempoParaResponder = false;
					}
        }
        else{
			StartCoroutine(ASaltarTob());
	        // Outside the reto scene the target comes from Suma_nivel, and the equality check
	        // makes the win fire on the hit that brings the count to exactly that value.
	        if(aciertos == aciertosAconseguir) {
    	    	StartCoroutine(ArrancarHasGanado());
				iatime.StopTime();
				
				}
			else {
    	    	StartCoroutine(VolverAlEjercicio(2.0f));
        		iatime.StopTime();
        		chequeo.tiempoParaResponder = false;
        	}
		}
    
    }
    
    /// <summary>
    /// Runs 0.4 s after Acierto has shown and restarted the level-up animation, then raises the
    /// displayed challenge level and plays its particles.
    /// </summary>
    private IEnumerator ASubirNivel(){
		yield return new WaitForSeconds (0.4f);
		script_nivel_reto.AumentarNivel ();
		particulasnivel.GetComponent<ParticleSystem>().Play();
	}	
    
    /// <summary>
    /// After 1 s the character jumps and the obstacle parar is shifted 100 units along x.
    /// VolverAColocarObstaculo shifts it back 1.4 s later and sets the character running, so the
    /// obstacle is away from about 1 s to 2.4 s after the hit.
    /// </summary>
    private IEnumerator ASaltarTob(){

	    yield return new WaitForSeconds (1.0f);
		iatod_suma.ToJump();
	   	parar.transform.position = new Vector3( parar.transform.position.x+100, parar.transform.position.y, parar.transform.position.z);
		StartCoroutine(VolverAColocarObstaculo() );
    }

    /// <summary>
    /// Each mistake counts an error and starts the death animation after 0.2 s. Below
    /// erroresPermite the next exercise follows after 2 s; otherwise the lose screen starts, and in
    /// both cases the obstacle is shifted away and restored 1.4 s later.
    /// </summary>
    public void Error(){
	    	AsonarError();
	        Debug.Log("Error");
    	    errores = errores+1;
    	    Debug.Log ("errores cometidos"+errores);
    	    Debug.Log ("errores permitodos"+erroresPermite);
    	    
    	    StartCoroutine(MataraTod());
        	if(errores < erroresPermite) {
				parar.transform.position = new Vector3( parar.transform.position.x+100, parar.transform.position.y, parar.transform.position.z);
        		StartCoroutine(VolverAlEjercicio(2.0f));
        		iatime.StopTime();
        		chequeo.tiempoParaResponder = false;
        		StartCoroutine(VolverAColocarObstaculo() );
        	}
			else {
				parar.transform.position = new Vector3( parar.transform.position.x+100, parar.transform.position.y, parar.transform.position.z);
	    	    StartCoroutine(VolverAColocarObstaculo() );
    	    	Debug.Log ("Has perdido");
    	    	StartCoroutine(ArrancarHasPerdido());
    	    	iatime.StopTime();
    	    	
    	    	}
			// The life removed is erroresPermite - errores + 1, so lives disappear from the
			// highest down. With 3 allowed, errors 1, 2 and 3 remove lives 3, 2 and 1; with 2
			// allowed, lives 2 then 1. Allowances above 3 have no case and remove no life icon.
			if (errores == 1){
				if (erroresPermite == 3){
					explosionlife3.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida3();
					}
				else if (erroresPermite == 2 ){
					explosionlife2.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida2();
					}
				else if (erroresPermite == 1){
					explosionlife1.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida1();
					}
				}
				
			else if (errores == 2 ){
				if (erroresPermite == 3){
					explosionlife2.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida2();
					}
				else if (erroresPermite == 2 ){
					explosionlife1.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida1();
					}
				}
			else if (errores == 3){
				if(erroresPermite == 3){
					explosionlife1.GetComponent<ParticleSystem>().Play();
					ongui.BorrarVida1();
					}
				}
    }
    
    /// <summary>
    /// A timeout is handled as a wrong answer, and Error already stops the clock; Ongui is then
    /// switched with ToSoloOpera.
    /// </summary>
    public void SeAcaboTime(){
    		Debug.Log ("Se acabo tiempo");
    		Error();
    		ongui.ToSoloOpera();
    	}
    ////////////////////CODIGO DE START Y UPDATE/////////////

	void Awake(){
			// Fetched in Awake so niveldeSumas is set before any Start reads from it, including
			// this component's own.
			niveldeSumas = GetComponent<Suma_nivel>();
		}

    // Use this for initialization
    void Start()
    {
    	
    	// GameObject.Find looks up active objects by name. If "TextoVidas", the sound objects or
    	// "Tod2" are missing, the GetComponent call that follows throws a NullReferenceException.
    	_MeshVidas = GameObject.Find("TextoVidas").GetComponent<MeshRenderer>();
										_MeshVidas.enabled = true;
    	
        sonido_acertado = GameObject.Find("Sonido_acertado");
        sonaracierto = sonido_acertado.GetComponent<Sonar_acierto>();
        sonido_error = GameObject.Find("Sonido_error");
        sonarerror = sonido_error.GetComponent<Sonar_error>();
		sonido_pantallaganada = GameObject.Find("Sonido_pantallaganada");
        sonarconseguido = sonido_pantallaganada.GetComponent<Sonar_conseguido>();
		sonido_pantallaperdida = GameObject.Find("Sonido_pantallaperdida");
        sonarfallado = sonido_pantallaperdida.GetComponent<Sonar_fallado>();
        Script_feedbackwin = FeedbackWin.GetComponent<Feedback_win>();
        // The reto-only components are looked up only in that scene, which matches Acierto using
        // them only there; the level-up graphic starts hidden and is shown on each level rise.
        if (Application.loadedLevelName == "Calcula_sumas_reto"){
        	script_numero_aciertos = gameobject_numero_aciertos.GetComponent<Script_numero_aciertos>();
			script_nivel_reto = gameobject_nivel_reto.GetComponent<Script_nivel_reto>();
			animation_derecha_aumento_nivel = Animacion_subida_nivel.GetComponent<Animation_derecha>();
			Animacion_subida_nivel.GetComponent<Renderer>().enabled = false;
			
			}
        chequeo = GetComponent<Chequeo>();
        Tod = GameObject.Find("Tod2");
        iatod_suma = Tod.GetComponent<IaTod_suma>();
        ongui = GetComponent<Ongui>();
        cantidadsumas = GetComponent<Cantidad>();
		iatime = GetComponent<IaTime>();
	

		// These limits are read once, so later changes in Suma_nivel are not seen by this
		// component.
		nivelSumas = niveldeSumas.GetNivelSumas();
		aciertosAconseguir = niveldeSumas.GetAciertosAconseguir();
		erroresPermite = niveldeSumas.GetErroresAcometer();
		timeMostrar = niveldeSumas.GetTiempoMostrar();
		timeResponder = niveldeSumas.GetTiempoRespuesta();
		Script_maslevel = aumentonivel.GetComponent<script_maslevel>();
		
    }

    // Update is called once per frame
    void Update()
    {

    }
    
    /// <summary>
    /// Starts 1.8 s after the losing error, then hides the lives text, shows the lose panel, clears
    /// the screen through Ongui, lowers the stored sums level and plays the lose sound.
    /// </summary>
    IEnumerator ArrancarHasPerdido () {
    	
    	
    	yield return new WaitForSeconds (1.8f);
    	
    	_MeshVidas.enabled = false;
		FeedbackLose.SetActive(true);
	    ongui.ToVacio();
	    Singleton.GetInstance().BajarNivelSumas();
	    AsonarPantallaPerdida ();
		
    }
    
    /// <summary>
    /// The rating comes from errores: 0 gives 3 and 1 gives 2, and both raise the stored sums
    /// level; 2 gives 1 without raising it; higher counts set no rating. The reached level is
    /// recorded in every case, and Guardartodo saves at the end.
    /// </summary>
    IEnumerator ArrancarHasGanado () {
    
    	yield return new WaitForSeconds (1.8f);
    	_MeshVidas.enabled = false;
    	AsonarPantallaGanada();
    	FeedbackWin.SetActive(true);
    	ongui.ToVacio();
		iatod_suma.PararATod();
    	
    	nivel = Singleton.GetInstance().GetNivelReal();
    	Singleton.GetInstance().AumentarNivelesConseguidos(nivel);
    	if(errores == 0){
    		
    		Singleton.GetInstance().AumentarNivelSumas();
    		Script_feedbackwin.MostrarLapices(3);
    		Singleton.GetInstance().SetNivelMates(3);
    		Script_maslevel.SetLevel(3);
    		Singleton.GetInstance().SetEstrellas(3);
    		
    		}
    	else if (errores == 1) {
    		
    		Singleton.GetInstance().AumentarNivelSumas();
    		Script_feedbackwin.MostrarLapices(2);
    		Singleton.GetInstance().SetNivelMates(2);
    		Script_maslevel.SetLevel(2);
    		Singleton.GetInstance().SetEstrellas(2);
    		
    		}
       	else if (errores == 2) {
       		
       		Script_feedbackwin.MostrarLapices(1);
       		Singleton.GetInstance().SetNivelMates(1);
    		Script_maslevel.SetLevel(1);
    		Singleton.GetInstance().SetEstrellas(1);
    		
    		}
    	Singleton.GetInstance().Guardartodo();
        }
        private IEnumerator Arancarparticulas(){
		yield return new WaitForSeconds (1.0f);
		particula1.GetComponent<ParticleSystem>().Play();	
		particula2.GetComponent<ParticleSystem>().Play();
		}
		
	private IEnumerator ArancarObjeto(){
		yield return new WaitForSeconds (1.1f);
		objeto_salto.GetComponent<Renderer>().enabled = true;
		}
		
	/// <summary>
	/// Undoes the +100 x shift made by ASaltarTob or Error. Each shift is paired with one call
	/// here, so the obstacle ends where it started and the character resumes running.
	/// </summary>
	private IEnumerator VolverAColocarObstaculo(){
		yield return new WaitForSeconds (1.4f);
		parar.transform.position = new Vector3( parar.transform.position.x-100, parar.transform.position.y, parar.transform.position.z);
		iatod_suma.ToRun();
		}
		
	/// <summary>
	/// The death animation starts 0.2 s after the error has been counted and the error sound has
	/// played.
	/// </summary>
	private IEnumerator MataraTod(){
		yield return new WaitForSeconds (0.2f);
		iatod_suma.ToMorir();
		}
	
	/// <summary>
	/// Every shown caller passes 2.0 s; after the wait Chequeo switches to a new exercise and Ongui
	/// is reset with ToVacio.
	/// </summary>
	private IEnumerator VolverAlEjercicio (float timing){
         yield return new WaitForSeconds (timing);
         chequeo.CambioEjercicio();
		 ongui.ToVacio();
		}
		
		}
