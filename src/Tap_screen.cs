/*
 * Turns a short, nearly still tap on this object's collider into loading a level scene, or into a
 * locked, purchase or rating prompt. Start caches the shared GUI_selectScreen found on IaGame, the
 * Animator on Main Camera, and this level's Activado state and star total from Singleton. Update
 * follows one press per object: a press stamps the time and raises the flag that matches
 * gameObject.name, and a release checks horizontal drift and elapsed time, then branches on the
 * name. An accepted tap stores nivelreal and nivel in Singleton, shows the preload screen, sets
 * ocultar_atras so input stops being read, and starts iraEscena, which loads escenatoload after
 * 1.4 seconds. Access rules read FaseActual from Singleton and the usuarioantiguo, FullVersion and
 * Valorado strings from PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// One instance goes on each selectable level object, and what it does is chosen only by the
/// GameObject's name, matched exactly. Renaming an object in the scene cuts it off from its branch
/// without any error. Each instance also needs a Collider on the same GameObject.
/// </summary>
public class Tap_screen : MonoBehaviour {

	/// <summary>
	/// Per-name press flags. A press raises tocadoN only when gameObject.name matches the name
	/// tested with it, and the release branch checks the same flag again. Because an object's name
	/// does not change, each instance only ever uses one of these flags. A release with no matching
	/// press on this collider loads nothing.
	/// </summary>
	private bool tocado1;
	private bool tocado111;
	private bool tocado2;
	private bool tocado222;
	private bool tocado3;
	private bool tocado333;
	private bool tocado4;
	private bool tocado444;
	private bool tocado5;
	private bool tocado555;
	private bool tocado6;
	private bool tocado666;
	private bool tocado7;
	private bool tocado8;
	private bool tocado9;
	private bool tocado10;
	private bool tocado11;
	private bool tocado12;
	private bool tocado13;
	private bool tocado14;
	private bool tocado15;
	private bool tocado16;
	private bool tocado17;
	private bool tocado18;
	private bool tocado19;
	private bool tocado20;
	private bool tocado21;
	private bool tocado22;
	private bool tocado23;
	private bool tocado24;
	private bool tocado25;
	private bool tocado26;
	private bool tocado27;
	private bool tocado28;
	private bool tocado29;
	private bool tocado30;
	private bool tocado31;
	private bool tocado32;
	private bool tocado33;
	private bool tocado34;
	private bool tocado35;
	private bool tocado36;
	private bool tocado37;
	private bool tocado38;
	private bool tocado39;
	private bool tocado40;
	private bool tocado41;
	private bool tocado42;
	private bool tocado43;
	private bool tocado44;
	private bool tocado71;
	private bool tocado72;
	private bool tocado73;
	private bool tocado81;
	private bool tocado82;
	private bool tocado83;
	private bool tocado91;
	private bool tocado92;
	private bool tocado93;
	/// <summary>
	/// Horizontal drift between press and release, in screen pixels. desplazamientoNegativo keeps
	/// the sign and desplazamiento holds its absolute value, which is compared with 12.2.
	/// </summary>
	private float desplazamiento;
	private float desplazamientoNegativo;
	
	/// <summary>
	/// Time.time at the last press on this collider. The release must come less than MaxiTime
	/// seconds later.
	/// </summary>
	private float tiempoinicial;
	/// <summary>
	/// Screen positions of the press (fingerPos) and the release (fingerPos2). Only their x
	/// components are used, to measure drift.
	/// </summary>
	public Vector2 fingerPos;
	public Vector2 fingerPos2;

	/// <summary>
	/// nivel and nivelreal are written to Singleton before a scene loads. nivelreal is also the key
	/// Start uses to look up Activado, so it must hold its value by the time Start runs.
	/// </summary>
	public int nivel;
	public int nivelesSuperados;
	public int nivelreal;
	/// <summary>
	/// Name of the scene that iraEscena loads. It is read when the coroutine's wait ends, not when
	/// it starts. That works because ocultar_atras stops Update from choosing another scene in
	/// between.
	/// </summary>
	public string escenatoload;
	public bool ocultargui;
	/// <summary>
	/// Start overwrites this with the object named IaGame, replacing any earlier value.
	/// </summary>
	public GameObject GuiStage;
	/// <summary>
	/// Star total, read once in Start. Only the screen26 branch uses it, as its unlock condition.
	/// </summary>
	public int estrellastotal;
	/// <summary>
	/// Lock state of this level, read once in Start. Only the exact string activado counts as
	/// unlocked. A change made later in the scene is not seen by this instance.
	/// </summary>
	public string Activado;
	
	/// <summary>
	/// Shared screen controller. Its ocultar_atras flag gates all input in Update, and this script
	/// calls it to show the preload, purchase and rating screens.
	/// </summary>
	public GUI_selectScreen script_Pause;
	
	/// <summary>
	/// Longest press, in seconds, that still counts as a tap. Example: a press at 10.0 and a
	/// release at 11.2 give 1.2, which is accepted; a release at 11.4 gives 1.4, which is ignored.
	/// </summary>
	private float MaxiTime = 1.35f;
	
	/// <summary>
	/// Animator on the object named Main Camera, used to play the locked-level message.
	/// </summary>
	private Animator _animMensaje;
	
	/// <summary>
	/// Coroutine that waits 0.2 seconds and then asks script_Pause to hide the purchase screen. It
	/// runs only if started with StartCoroutine.
	/// </summary>
	IEnumerator Ocultarpantallacomprar() {
		yield return new WaitForSeconds(0.2f);
		script_Pause.OcultarPantallaCompra();

	}
	
	
	/// <summary>
	/// Same pattern as Ocultarpantallacomprar, but it hides the rating screen after 0.2 seconds.
	/// </summary>
	IEnumerator Ocultarpantallavalorar() {
		yield return new WaitForSeconds(0.2f);
		script_Pause.OcultarPantallaValorar();

	}

	// Use this for initialization
	void Start () {
		// The Singleton values below are read once here. Nothing later in this script refreshes
		// them during the scene.
		nivelesSuperados=Singleton.GetInstance().GetNivelesSuperados();
		
		// Needs an active object named IaGame that carries a GUI_selectScreen. Update dereferences
		// script_Pause every frame, so without it every frame fails.
		GuiStage = GameObject.Find("IaGame");
		script_Pause = GuiStage.GetComponent<GUI_selectScreen> ();
		estrellastotal=Singleton.GetInstance().GetEstrellasTotal();
		
		// Activado is looked up by nivelreal, so each level object reads its own lock state
		// instead of a shared one.
		Activado=Singleton.GetInstance().GetScreenActivado( nivelreal );
		
		// Needs an active object named Main Camera with an Animator, because every locked-level
		// branch drives it.
		_animMensaje = GameObject.Find("Main Camera").GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {
		
		// While ocultar_atras is true, nothing is read and no flags are reset. It can be set here
		// after a tap or by the other screens. So once a load or prompt begins, tap handling is
		// frozen for this instance and for any other instance bound to the same controller.
		if(!script_Pause.ocultar_atras){
			// Entered on a frame with exactly one touch or any left-button activity. A frame with
			// none of these, or with two or more touches and no mouse activity, goes to the else
			// branch at the end, which clears all flags.
			if(Input.touchCount == 1 || Input.GetMouseButtonDown(0)
			   || Input.GetMouseButtonUp(0) || Input.GetMouseButton(0)) {
			
				Vector3 pos;
				bool began = false;
				bool ended = false;
				// A single touch takes priority over the mouse. Its Moved, Stationary and Canceled
				// phases leave both began and ended false, so a canceled touch can never finish a
				// tap.
				if(Input.touchCount == 1) {
					pos = Input.GetTouch(0).position;
					began = (Input.GetTouch(0).phase == TouchPhase.Began);
					ended = (Input.GetTouch(0).phase == TouchPhase.Ended);
				} else if(Input.GetMouseButtonDown(0)) {
					pos = Input.mousePosition;
					began = true;
					ended = false;
				} else if(Input.GetMouseButtonUp(0)) {
					pos = Input.mousePosition;
					began = false;
					ended = true;
				} else {
					pos = Input.mousePosition;
					began = false;
					ended = false;
				}
				
				
				// Ray from the main camera through the screen point. A camera tagged as main must
				// exist, or this line fails each frame there is input.
				Ray ray = Camera.main.ScreenPointToRay(pos);
				RaycastHit hit;
			
				// Raycasts against this object's own collider only, so other colliders in front do
				// not block it. Both the press and the release must land on this collider, within
				// 1000 units of the camera, for a tap to count.
				if (GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
				{

					// On a press, remember where it began, stamp the time and raise the one flag
					// that matches this object's name. A name with no block here raises nothing
					// and so can never load a scene.
					if(began){
						fingerPos=pos;
						// Each block pairs one object name with one flag, and the release section
						// tests the same pair. Adding a level object means adding a name here and
						// a matching branch below with the same flag.
						if(((gameObject).name) == "screen1"){
							// Time.time is scaled game time, so lowering Time.timeScale stretches
							// the real-time length of the MaxiTime window.
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado1 =true;
						}
						if(((gameObject).name) == "sumas"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado2 =true;
						}
						if(((gameObject).name) == "screen3"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado3 =true;
						}
						if(((gameObject).name) == "restas"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado4 =true;
						}
						if(((gameObject).name) == "screen5"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado5 =true;
						}
						if(((gameObject).name) == "multi"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel1");
							tocado6 =true;
						}
						if(((gameObject).name) == "screen7"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel7");
							tocado7 =true;
						}
						if(((gameObject).name) == "identifica"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel8");
							tocado8 =true;
						}
						if(((gameObject).name) == "screen9"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel9");
							tocado9 =true;
						}
						if(((gameObject).name) == "series"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel10");
							tocado10 =true;
						}
						if(((gameObject).name) == "screen11"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel11");
							tocado11 =true;
						}
						if(((gameObject).name) == "screen12"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel12");
							tocado12 =true;
						}
						if(((gameObject).name) == "screen13"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel13");
							tocado13 =true;
						}
						if(((gameObject).name) == "screen14"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel14");
							tocado14 =true;
						}
						if(((gameObject).name) == "screen15"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel15");
							tocado15 =true;
						}
						if(((gameObject).name) == "screen16"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel16");
							tocado16 =true;
						}
						if(((gameObject).name) == "screen17"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel17");
							tocado17 =true;
						}
						if(((gameObject).name) == "screen18"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel18");
							tocado18 =true;
						}
						if(((gameObject).name) == "screen19"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel19");
							tocado19 =true;
						}
						if(((gameObject).name) == "screen20"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel20");
							tocado20 =true;
						}
						if(((gameObject).name) == "screen21"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel21");
							tocado21 =true;
						}
						if(((gameObject).name) == "screen22"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel22");
							tocado22 =true;
						}
						if(((gameObject).name) == "screen23"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel23");
							tocado23 =true;
						}
						if(((gameObject).name) == "screen24"){
							tiempoinicial= Time.time;
							tocado24 =true;
						}
						if(((gameObject).name) == "screen25"){
							tiempoinicial= Time.time;
							tocado25 =true;
						}
						if(((gameObject).name) == "screen26"){
							tiempoinicial= Time.time;
							tocado26 =true;
						}
						// The flag numbers follow block order, not the names: cuenta, sumacuenta
						// and divide use flags 27, 28 and 29.
						if(((gameObject).name) == "cuenta"){
							tiempoinicial= Time.time;
							tocado27 =true;
						}
						if(((gameObject).name) == "sumacuenta"){
							tiempoinicial= Time.time;
							tocado28 =true;
						}
						if(((gameObject).name) == "divide"){
							tiempoinicial= Time.time;
							tocado29 =true;
						}
						// Flags 30 to 35 belong to the s5 and s6 objects, whose scenes continue
						// the nivel1_ numbering from 25.
						if(((gameObject).name) == "s5_screen1"){
							tiempoinicial= Time.time;
							tocado30 =true;
						}
						if(((gameObject).name) == "s5_screen3"){
							tiempoinicial= Time.time;
							tocado31 =true;
						}
						if(((gameObject).name) == "s5_screen5"){
							tiempoinicial= Time.time;
							tocado32 =true;
						}
						if(((gameObject).name) == "s6_screen1"){
							tiempoinicial= Time.time;
							tocado33 =true;
						}
						if(((gameObject).name) == "s6_screen3"){
							tiempoinicial= Time.time;
							tocado34 =true;
						}
						if(((gameObject).name) == "s6_screen5"){
							tiempoinicial= Time.time;
							tocado35 =true;
						}
						// The s7, s8 and s9 objects use flags 71 to 73, 81 to 83 and 91 to 93,
						// each group sharing one scene below.
						if(((gameObject).name) == "s7_screen1"){
							tiempoinicial= Time.time;
							tocado71 =true;
						}
						if(((gameObject).name) == "s7_screen3"){
							tiempoinicial= Time.time;
							tocado72 =true;
						}
						if(((gameObject).name) == "s7_screen6"){
							tiempoinicial= Time.time;
							tocado73 =true;
						}
						if(((gameObject).name) == "s8_screen1"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado81 =true;
						}
						if(((gameObject).name) == "s8_screen3"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado82 =true;
						}
						if(((gameObject).name) == "s8_screen6"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado83 =true;
						}
						if(((gameObject).name) == "s9_screen1"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado91 =true;
						}
						if(((gameObject).name) == "s9_screen3"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado92 =true;
						}
						if(((gameObject).name) == "s9_screen6"){
							tiempoinicial= Time.time;
							Debug.Log("tocadoel24");
							tocado93 =true;
						}
					}
					
					// On a release over this collider, measure the horizontal drift from the last
					// recorded press. If that press was on another spot, the flag checks below
					// still decide whether anything happens.
					if(ended){
						fingerPos2=pos;
						// Example: a press at x 300 and a release at x 310 give 10, within the
						// 12.2 limit, so this is a tap. A release at x 285 gives -15, absolute
						// value 15, so it counts as a drag. Vertical movement is not measured at
						// all.
						desplazamientoNegativo=fingerPos2.x-fingerPos.x;
						desplazamiento= Mathf.Abs(desplazamientoNegativo);
						
						
						// Drift above 12.2 pixels ends handling of this release with no action and
						// no message.
						if(desplazamiento>12.2f ){
							
						}else{
							// A release is handled only when three things hold together: the name
							// matches, its flag was raised by a press, and less than MaxiTime has
							// passed. screen1 needs only Activado to load nivel1_1.
							if(((gameObject).name) == "screen1" && tocado1==true  && (Time.time- tiempoinicial)<MaxiTime){
								Debug.Log("tocadoel1");
								if(Activado=="activado"){
									// This level's values go into Singleton before the load
									// starts, so they are in place when the new scene reads them.
									// Then the preload screen is shown and input is blocked. The
									// same sequence repeats in every loading branch below.
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									
									escenatoload="nivel1_1";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}
							}
							// sumas (calcula_sumas) depends on FaseActual. In phase 4, users with
							// usuarioantiguo true play without buying and others need FullVersion.
							// Phases 5 and 6 need FullVersion, and any other phase needs only
							// Activado. restas, multi, identifica and cuenta reuse this shape
							// exactly.
							if(((gameObject).name) == "sumas" && tocado2==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									// Only the exact string true counts. Any other stored value
									// sends this phase-4 tap to the FullVersion check below.
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
									Debug.Log("tocadoel1");
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_sumas";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										// Locked level: sets Oculta and fires the Nivelbloqueado
										// trigger on the camera Animator. ocultar_atras stays
										// false, so the player can tap another object at once.
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									// This is the phase-4 path for users without usuarioantiguo.
									// Buying the full version is the only way in here.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_sumas";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										// Not purchased: opens the purchase screen. ocultar_atras
										// is set, so this script ignores taps from here on unless
										// something else clears it.
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}
									
							}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6){
								// Phases 5 and 6 drop the usuarioantiguo exemption, so only
								// FullVersion unlocks sumas here.
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_sumas";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}else{
								// Any other FaseActual value, for example 1 or 8, needs only
								// Activado for sumas.
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="calcula_sumas";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							}
							// screen3 follows the plain rule: Activado alone decides between
							// loading nivel1_3 and the locked message.
							if(((gameObject).name) == "screen3" && tocado3==true && (Time.time- tiempoinicial)<MaxiTime){
								Debug.Log("tocadoel1");
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_3";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}

							// restas loads calcula_restas under the same FaseActual rules as
							// sumas: phase 4 with the usuarioantiguo exemption, 5 and 6
							// purchase-only, others free.
							if(((gameObject).name) == "restas" && tocado4==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										Debug.Log("tocadoel1");
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_restas";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										// Phase 4 without usuarioantiguo: FullVersion decides
										// between loading and the purchase screen.
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_restas";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6){
									// In phases 5 and 6, restas needs FullVersion whatever
									// usuarioantiguo holds.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_restas";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Other phases need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_restas";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}

							// screen5 follows the plain rule and loads nivel1_5.
							if(((gameObject).name) == "screen5" && tocado5==true && (Time.time- tiempoinicial)<MaxiTime){
								Debug.Log("tocadoel1");
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_5";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}

							// multi loads calcula_multi with the same phase rules as sumas and
							// restas.
							if(((gameObject).name) == "multi" && tocado6==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										Debug.Log("tocadoel1");
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_multi";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_multi";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6){
									// Phases 5 and 6: purchase required.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_multi";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Other phases need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_multi";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}

							// screen7 follows the plain rule and loads nivel1_7.
							if(((gameObject).name) == "screen7" && tocado7==true && (Time.time- tiempoinicial)<MaxiTime){
								Debug.Log("tocadoel1");
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_7";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}

							// identifica loads calcula_identifica with the sumas phase rules.
							// Phases 8 and 9 here fall to the plain Activado path.
							if(((gameObject).name) == "identifica" && tocado8==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_identifica";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_identifica";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6){
									// Phases 5 and 6: purchase required for identifica.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_identifica";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_identifica";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}

							// screen9 follows the plain rule and loads nivel1_9.
							if(((gameObject).name) == "screen9" && tocado9==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_9";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}

							// series (calcula_series) has a larger purchase-only set than sumas,
							// adding phases 8 and 9 to 5 and 6. Example: with FaseActual 8 and
							// FullVersion not true, series opens the purchase screen while sumas
							// would load. sumacuenta and divide use this wider set too.
							if(((gameObject).name) == "series" && tocado10==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_series";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_series";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6 || Singleton.GetInstance().FaseActual==8 || Singleton.GetInstance().FaseActual==9){
									// Phases 5, 6, 8 and 9 need FullVersion for series.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_series";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Phases other than 4, 5, 6, 8 and 9 need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_series";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}
							
							// screen11 through screen18 follow the plain rule, each loading
							// nivel1_ followed by its own number.
							if(((gameObject).name) == "screen11" && tocado11==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_11";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_12.
							if(((gameObject).name) == "screen12" && tocado12==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_12";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_13.
							if(((gameObject).name) == "screen13" && tocado13==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_13";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_14.
							if(((gameObject).name) == "screen14" && tocado14==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_14";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_15.
							if(((gameObject).name) == "screen15" && tocado15==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_15";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_16.
							if(((gameObject).name) == "screen16" && tocado16==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_16";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_17.
							if(((gameObject).name) == "screen17" && tocado17==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_17";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// Plain rule; loads nivel1_18.
							if(((gameObject).name) == "screen18" && tocado18==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="nivel1_18";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// screen19 adds a rating gate only for users whose usuarioantiguo is
							// exactly false. They need Valorado or FullVersion to be true, or the
							// rating screen opens. Any other usuarioantiguo value goes straight to
							// the Activado check below.
							if(((gameObject).name) == "screen19" && tocado19==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("usuarioantiguo")=="false"){
									if(PlayerPrefs.GetString("Valorado")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="nivel1_19";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										// Opens the rating screen and blocks input the same way
										// the purchase screen does.
										script_Pause.MostrarPantallaValorar();
										script_Pause.ocultar_atras=true;
										
									}
								
								}else{
									// Users whose usuarioantiguo is not exactly false skip the
									// rating gate and need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_19";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}
							// screen20 to screen23 need usuarioantiguo or FullVersion to be true,
							// and either one alone is enough. Otherwise the purchase screen opens.
							// FaseActual plays no part here.
							if(((gameObject).name) == "screen20" && tocado20==true && (Time.time- tiempoinicial)<MaxiTime){
								
								if(PlayerPrefs.GetString("usuarioantiguo")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_20";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							
							}
							if(((gameObject).name) == "screen21" && tocado21==true && (Time.time- tiempoinicial)<MaxiTime){
								// Same rule as screen20; loads nivel1_21.
								if(PlayerPrefs.GetString("usuarioantiguo")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_21";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
								
							}
							if(((gameObject).name) == "screen22" && tocado22==true && (Time.time- tiempoinicial)<MaxiTime){
								// Same rule as screen20; loads nivel1_22.
								if(PlayerPrefs.GetString("usuarioantiguo")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_22";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
								
							}
							if(((gameObject).name) == "screen23" && tocado23==true && (Time.time- tiempoinicial)<MaxiTime){
								// Same rule as screen20; loads nivel1_23.
								if(PlayerPrefs.GetString("usuarioantiguo")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_23";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
								
							}
							// screen24 loads nivel1_24 when usuarioantiguo or FullVersion is true
							// and Activado is activado.
							if(((gameObject).name) == "screen24" && tocado24==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("usuarioantiguo")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_24";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}
							// screen25 follows the plain rule but loads Calcula_sumas_reto instead
							// of a nivel1_ scene.
							if(((gameObject).name) == "screen25" && tocado25==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Activado=="activado"){
									Singleton.GetInstance().SetNivelReal(nivelreal);
									Singleton.GetInstance().SetNivelActual(nivel);
									script_Pause.MostrarPrecarga();
									escenatoload="Calcula_sumas_reto";
									StartCoroutine(iraEscena());
									
									script_Pause.ocultar_atras=true;
								}else{
									_animMensaje.SetBool("Oculta", true);
									_animMensaje.SetTrigger("Nivelbloqueado");
								}
							}
							// screen26 unlocks by stars instead of Activado: estrellastotal must
							// be above 23, so 24 stars load Calcula_restas_reto and 23 do not. The
							// count is the one read in Start, and below the threshold nothing is
							// shown.
							if(((gameObject).name) == "screen26" && tocado26==true && (Time.time- tiempoinicial)<MaxiTime && estrellastotal>23){
								Singleton.GetInstance().SetNivelReal(nivelreal);
								Singleton.GetInstance().SetNivelActual(nivel);
								script_Pause.MostrarPrecarga();
								
								
								escenatoload="Calcula_restas_reto";
								StartCoroutine(iraEscena());
								
								script_Pause.ocultar_atras=true;
							}

							// cuenta loads calcula_contar with the sumas phase rules: phase 4 with
							// the usuarioantiguo exemption, 5 and 6 purchase-only, others free.
							if(((gameObject).name) == "cuenta" && tocado27==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_contar";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_contar";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6){
									// Phases 5 and 6 need FullVersion for cuenta.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_contar";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Other phases need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_contar";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}
							// sumacuenta loads calcula_contarsumar and uses the wider
							// purchase-only set of series, phases 5, 6, 8 and 9.
							if(((gameObject).name) == "sumacuenta" && tocado28==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_contarsumar";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_contarsumar";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6 || Singleton.GetInstance().FaseActual==8 || Singleton.GetInstance().FaseActual==9){
									// Phases 5, 6, 8 and 9: purchase required.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_contarsumar";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Other phases need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_contarsumar";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}

							// divide loads calcula_divi, also with the wider series set of
							// purchase-only phases.
							if(((gameObject).name) == "divide" && tocado29==true && (Time.time- tiempoinicial)<MaxiTime){
								if(Singleton.GetInstance().FaseActual==4){
									
									
									if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_divi";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										if(PlayerPrefs.GetString("FullVersion")=="true"){
											if(Activado=="activado"){
												Singleton.GetInstance().SetNivelReal(nivelreal);
												Singleton.GetInstance().SetNivelActual(nivel);
												script_Pause.MostrarPrecarga();
												escenatoload="calcula_divi";
												StartCoroutine(iraEscena());
												
												script_Pause.ocultar_atras=true;
											}else{
												_animMensaje.SetBool("Oculta", true);
												_animMensaje.SetTrigger("Nivelbloqueado");
											}
										}else{
											script_Pause.MostrarPantallaCompra();
											script_Pause.ocultar_atras=true;
											
										}
									}
									
								}else if(Singleton.GetInstance().FaseActual==5 || Singleton.GetInstance().FaseActual==6 || Singleton.GetInstance().FaseActual==8 || Singleton.GetInstance().FaseActual==9){
									// Phases 5, 6, 8 and 9: purchase required for divide.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="calcula_divi";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Other phases need only Activado.
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="calcula_divi";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}
							}
							
							// s5_screen1 (nivel1_25) reverses screen19's rule. Users with
							// usuarioantiguo true need Valorado or FullVersion, or the rating
							// screen opens. Everyone else needs FullVersion, or the purchase
							// screen opens.
							if(((gameObject).name) == "s5_screen1" && tocado30==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("usuarioantiguo")=="true"){
									if(PlayerPrefs.GetString("Valorado")=="true" || PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="nivel1_25";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaValorar();
										script_Pause.ocultar_atras=true;
										
									}
								}else{
									// Users whose usuarioantiguo is not true can only get in by
									// buying; rating is not an option for them.
									if(PlayerPrefs.GetString("FullVersion")=="true"){
										if(Activado=="activado"){
											Singleton.GetInstance().SetNivelReal(nivelreal);
											Singleton.GetInstance().SetNivelActual(nivel);
											script_Pause.MostrarPrecarga();
											escenatoload="nivel1_25";
											StartCoroutine(iraEscena());
											
											script_Pause.ocultar_atras=true;
										}else{
											_animMensaje.SetBool("Oculta", true);
											_animMensaje.SetTrigger("Nivelbloqueado");
										}
									}else{
										script_Pause.MostrarPantallaCompra();
										script_Pause.ocultar_atras=true;
										
									}
								}
							}
							// s5_screen3, s5_screen5 and the three s6 objects need FullVersion for
							// every user, with no phase or usuarioantiguo exemption. This one
							// loads nivel1_27.
							if(((gameObject).name) == "s5_screen3" && tocado31==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_27";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// FullVersion only; loads nivel1_29.
							if(((gameObject).name) == "s5_screen5" && tocado32==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_29";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// FullVersion only; loads nivel1_31.
							if(((gameObject).name) == "s6_screen1" && tocado33==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_31";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// FullVersion only; loads nivel1_33.
							if(((gameObject).name) == "s6_screen3" && tocado34==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_33";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// FullVersion only; loads nivel1_35.
							if(((gameObject).name) == "s6_screen5" && tocado35==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_35";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// The three s7 objects follow the plain rule and all load nivel1_37.
							// They differ only in the nivel and nivelreal they store in Singleton.
							if(((gameObject).name) == "s7_screen1" && tocado71==true && (Time.time- tiempoinicial)<MaxiTime){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_37";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
							}
							// Same scene as s7_screen1; only this instance's nivel and nivelreal
							// differ.
							if(((gameObject).name) == "s7_screen3" && tocado72==true && (Time.time- tiempoinicial)<MaxiTime){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_37";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
							}
							// Same scene as s7_screen1; only this instance's nivel and nivelreal
							// differ.
							if(((gameObject).name) == "s7_screen6" && tocado73==true && (Time.time- tiempoinicial)<MaxiTime){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_37";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
							}
							// The three s8 objects need FullVersion and all load nivel1_38,
							// passing their own nivel and nivelreal.
							if(((gameObject).name) == "s8_screen1" && tocado81==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_38";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// Same FullVersion rule and scene as s8_screen1.
							if(((gameObject).name) == "s8_screen3" && tocado82==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_38";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// Same FullVersion rule and scene as s8_screen1.
							if(((gameObject).name) == "s8_screen6" && tocado83==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_38";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							
							// The three s9 objects need FullVersion and all load nivel1_39,
							// passing their own nivel and nivelreal.
							if(((gameObject).name) == "s9_screen1" && tocado91==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_39";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// Same FullVersion rule and scene as s9_screen1.
							if(((gameObject).name) == "s9_screen3" && tocado92==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_39";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							// Same FullVersion rule and scene as s9_screen1.
							if(((gameObject).name) == "s9_screen6" && tocado93==true && (Time.time- tiempoinicial)<MaxiTime){
								if(PlayerPrefs.GetString("FullVersion")=="true"){
									if(Activado=="activado"){
										Singleton.GetInstance().SetNivelReal(nivelreal);
										Singleton.GetInstance().SetNivelActual(nivel);
										script_Pause.MostrarPrecarga();
										escenatoload="nivel1_39";
										StartCoroutine(iraEscena());
										
										script_Pause.ocultar_atras=true;
									}else{
										_animMensaje.SetBool("Oculta", true);
										_animMensaje.SetTrigger("Nivelbloqueado");
									}
								}else{
									script_Pause.MostrarPantallaCompra();
									script_Pause.ocultar_atras=true;
									
								}
							}
							
							
						}
					}
					
				}
				
				
			}else{
				// A frame with no qualifying input clears every flag, so a tap must begin and end
				// within one unbroken press. A press on this collider that is released somewhere
				// else is forgotten on the next idle frame.
				tocado1 =false;
				tocado2 =false;
				tocado3 =false;
				tocado4 =false;
				tocado5 =false;
				tocado6 =false;
				tocado7 =false;
				tocado8 =false;
				tocado9 =false;
				tocado10 =false;
				tocado11 =false;
				tocado12 =false;
				tocado13 =false;
				tocado14 =false;
				tocado15 =false;
				tocado16 =false;
				tocado17 =false;
				tocado18 =false;
				tocado19 =false;
				tocado20 =false;
				tocado21 =false;
				tocado22 =false;
				tocado23 =false;
				tocado24 =false;
				tocado25 =false;
				tocado26 =false;
				tocado27 =false;
				tocado28 =false;
				tocado29 =false;
				tocado30 =false;
				tocado31 =false;
				tocado32 =false;
				tocado33 =false;
				tocado34 =false;
				tocado35 =false;
				tocado36 =false;
				tocado71 =false;
				tocado72 =false;
				tocado73 =false;
				tocado81 =false;
				tocado82 =false;
				tocado83 =false;
				tocado91 =false;
				tocado92 =false;
				tocado93 =false;
			}
		}
	}////update
	
	
	/// <summary>
	/// Waits 1.4 seconds after the preload screen was requested, then loads the scene named in
	/// escenatoload through Application.LoadLevel, which replaces the current scene. WaitForSeconds
	/// uses scaled time, so a Time.timeScale of zero would hold the load back.
	/// </summary>
	IEnumerator iraEscena() {
		yield return new WaitForSeconds(1.4f);
		Application.LoadLevel (escenatoload);
		
		
	}
	
	
}
