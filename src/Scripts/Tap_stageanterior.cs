/*
 * Selects one of six stage tiles by tap. The GameObject name, "screen1" to "screen6", fixes both
 * the stage number and the carousel position the tile answers to. A press on this collider records
 * the time and sets that screen's flag. A release that moved no more than 12.2 pixels
 * horizontally, within 1.35 seconds, then acts on the swipe_planetas position: equal to the screen
 * number minus one loads the stage, one step right moves back, and one step left moves forward.
 * Taps are ignored while the purchase screen is flagged active.
 */
using UnityEngine;
using System.Collections;

public class Tap_stageanterior : MonoBehaviour {

	private bool tocado1 = false;
	private bool tocado111 = false;
	private bool tocado2 = false;
	private bool tocado222 = false;
	private bool tocado3 = false;
	private bool tocado333 = false;
	private bool tocado4 = false;
	private bool tocado444 = false;
	private bool tocado5 = false;
	private bool tocado555 = false;
	private bool tocado6 = false;
	private bool tocado666 = false;
	private bool tocado7 = false;
	private bool tocado8 = false;
	private bool tocado9 = false;
	private bool tocado10 = false;
	private bool tocado11 = false;
	private bool tocado12 = false;
	private bool tocado13 = false;
	private bool tocado14 = false;
	private bool tocado15 = false;
	private bool tocado16 = false;
	private bool tocado17 = false;
	private bool tocado18 = false;
	private bool tocado19 = false;
	private bool tocado20 = false;
	private bool tocado21 = false;
	private bool tocado22 = false;
	private bool tocado23 = false;
	private bool tocado24 = false;
	private float desplazamiento;
	private float desplazamientoNegativo;
	/// <summary>
	/// The press time is shared by all screens; each press on this object overwrites it before the
	/// release check reads it.
	/// </summary>
	private float tiempoinicial;
	/// <summary>
	/// The longest press, in seconds, that still counts as a tap.
	/// </summary>
	private float MaxiTime = 1.35f;
	

	public Vector2 fingerPos;
	public Vector2 fingerPos2;
	public int nivel;
	public int nivelesSuperados;
	public GameObject precarga;
	public string escenatoload;
	public GameObject GuiStage;
	public GameObject leveles;
	public int stage_primerplano;
	public swipe_planetas Script_swipe_menu; 
	public GameObject pantalla_comprar;
	// Use this for initialization
	void Start () {
		

		// The count is read once here, when the component starts.
		nivelesSuperados = Singleton.GetInstance().GetNivelesSuperados();
		// Each Find needs an active object with that exact name; if "IaGame" or "levels" is
		// missing, the GetComponent call that follows throws.
		GuiStage = GameObject.Find("IaGame");
		leveles = GameObject.Find("levels");
		pantalla_comprar = GameObject.Find("Pantalla_comprar");
		Script_swipe_menu = leveles.GetComponent<swipe_planetas>();
		script_selectGame = GuiStage.GetComponent<GUI_selectGame>();
	}  
	
	public GUI_selectGame script_selectGame; 
	// Update is called once per frame
	void Update () 
	{
		// Nothing below runs while GUI_selectGame has the purchase screen flagged, so tiles cannot
		// be chosen behind it.
		if( !script_selectGame.activada_pantallacomprar) 
		{
			if((Input.touchCount == 1 || Input.GetMouseButtonDown (0)  || Input.GetMouseButtonUp(0) || Input.GetMouseButton (0)))
			{
				Vector3 worldPos;
				
				bool doTouch = false;
				bool doTouch2 = false;
				
				// A single touch takes precedence over the mouse; holding the mouse button sets
				// neither flag, so only the raycast runs on those frames.
				if (Input.touchCount == 1) 
				{
					worldPos = Input.GetTouch(0).position;
					doTouch  = (Input.GetTouch(0).phase == TouchPhase.Began);
					doTouch2   = (Input.GetTouch(0).phase == TouchPhase.Ended);
				}
				else if (Input.GetMouseButtonDown (0)) 
				{
					worldPos = Input.mousePosition;
					doTouch  = true;
					doTouch2 = false;
				}
				else if (Input.GetMouseButtonUp(0))
				{
					worldPos = Input.mousePosition;
					doTouch = false;
					doTouch2 = true;
				}
				else 
				{
					worldPos = Input.mousePosition;
					doTouch = false;
					doTouch2 = false;
				}
				
				Ray ray = Camera.main.ScreenPointToRay(worldPos);
				RaycastHit hit;
				
				// The ray is tested only against this tile's own collider, up to 1000 units.
				if (GetComponent<Collider>().Raycast(ray, out hit, 1000))
				{
					if (doTouch)
					{
						// fingerPos is stored for any press on this object, but only the six
						// listed names record the time and set a flag.
						fingerPos = worldPos;
						if(gameObject.name == "screen1")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado1 = true;
						}
						if(gameObject.name == "screen2")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado2 = true;
						}
						if(gameObject.name == "screen3")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado3 = true;
						}
						if(gameObject.name == "screen4")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado4 = true;
						}
						if(gameObject.name == "screen5")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado5 = true;
						}
						if(gameObject.name == "screen6")
						{
							tiempoinicial = Time.time;
							Debug.Log("tocadoel1");
							tocado6 = true;
						}
					}
					if (doTouch2)
					{
						fingerPos2 = worldPos;
						// Only horizontal travel counts: a press at x=200 released at x=212 gives
						// 12, within the inclusive 12.2-pixel limit, so it is a tap.
						desplazamientoNegativo = fingerPos2.x - fingerPos.x;
						desplazamiento = Mathf.Abs(desplazamientoNegativo);
						if (desplazamiento <= 12.2f)
						{
							
							// screen1 loads stage1 at position 0 and steps back at position 1; it
							// has no forward case, and every other position does nothing.
							if(gameObject.name == "screen1")
							{
								if (tocado1)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{
										
										if( Script_swipe_menu.GetPosicion() == 0)
										{
											Debug.Log("tocadoel1");
											Singleton.GetInstance().SetFaseActual(1);
											precarga.SetActive(true);
											escenatoload = "stage1";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion() == 1)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}
										
										
									}
								}
								
							}
							
							// Worked example for screen2: position 1 sets phase 2 and loads
							// "stage2", position 2 steps back, position 0 steps forward, and
							// position 3 or higher does nothing.
							if(gameObject.name == "screen2")
							{
								if (tocado2)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{
										
										if( Script_swipe_menu.GetPosicion() == 1)
										{
											Debug.Log("tocadoel1");
											Singleton.GetInstance().SetFaseActual(2);
											precarga.SetActive(true);
											escenatoload = "stage2";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion() == 2)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}else if(Script_swipe_menu.GetPosicion() == 0)
										{
											Debug.Log("toco al 2 y es cero la anterior");
											Script_swipe_menu.AvanzarPosition();
											
										}
										
									}
								}
								
							}	
							
							// Same pattern for stage 3: position 2 loads it, 3 steps back, and 1
							// steps forward.
							if(gameObject.name == "screen3")
							{
								if (tocado3)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{ 
										
										if( Script_swipe_menu.GetPosicion() == 2)
										{
											Debug.Log("tocadoel1");
											Singleton.GetInstance().SetFaseActual(3);
											precarga.SetActive(true);
											escenatoload = "stage3";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion() == 3)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}else if(Script_swipe_menu.GetPosicion()  == 1)
										{
											Script_swipe_menu.AvanzarPosition();
											
										}
										
									}
								}
								
							}	
							
							// Same pattern for stage 4: position 3 loads it, 4 steps back, and 2
							// steps forward.
							if(gameObject.name == "screen4")
							{
								if (tocado4)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{ 
										
										if( Script_swipe_menu.GetPosicion() == 3)
										{
											Debug.Log("tocadoel1");
											Singleton.GetInstance().SetFaseActual(4);
											precarga.SetActive(true);
											escenatoload = "stage4";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion() == 4)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}else if(Script_swipe_menu.GetPosicion()  == 2)
										{
											Script_swipe_menu.AvanzarPosition();
											
										}
										
									}
								}
								
							}
							
							// Same pattern for stage 5: position 4 loads it, 5 steps back, and 3
							// steps forward.
							if(gameObject.name == "screen5")
							{
								if (tocado5)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{ 
										
										if( Script_swipe_menu.GetPosicion() == 4)
										{
											Debug.Log("tocadoel5");
											Singleton.GetInstance().SetFaseActual(5);
											precarga.SetActive(true);
											escenatoload = "stage5";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion() == 5)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}else if(Script_swipe_menu.GetPosicion()  == 3)
										{
											Script_swipe_menu.AvanzarPosition();
											
										}
										
									}
								}
								
							}
							
							
							// Same pattern for stage 6: position 5 loads it, 6 steps back, and 4
							// steps forward.
							if(gameObject.name == "screen6")
							{
								if (tocado6)
								{
									if (Time.time - tiempoinicial < MaxiTime)
									{ 
										
										if( Script_swipe_menu.GetPosicion() == 5)
										{
											Debug.Log("tocadoel6");
											Singleton.GetInstance().SetFaseActual(6);
											precarga.SetActive(true);
											escenatoload = "stage6";
											GuiStage.SetActive(false);
											StartCoroutine(iraEscena());
										}
										else if(Script_swipe_menu.GetPosicion()  == 6)
										{
											Script_swipe_menu.RetrocederPosition();
											
										}else if(Script_swipe_menu.GetPosicion() == 4)
										{
											Script_swipe_menu.AvanzarPosition();
											
										}
										
										
									}
								}
								
							}
						}	
						
						
					}		
				}	
				
			}else
			{
				// Only the six screen flags are cleared on idle frames, so a stale press cannot be
				// completed by a later release.
				tocado1 = false;
				tocado2 = false;
				tocado3 = false;
				tocado4 = false;
				tocado5 = false;
				tocado6 = false;
			}
			
			
		}
		
		
	}
	
	
	/// <summary>
	/// The 1.3-second wait keeps the preloader visible; escenatoload was set just before this
	/// coroutine started.
	/// </summary>
	IEnumerator iraEscena()
	{
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel(escenatoload);
		
	}
}
