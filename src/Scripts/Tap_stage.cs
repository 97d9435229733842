/*
 * Treats a short, nearly still tap on this tile as a selection. If the swipe_planetas carousel
 * already sits at this tile's Posicion, it stores the phase, shows the preloader, hides IaGame and
 * loads EscenaACargar after 1.3 seconds. Otherwise the carousel is asked to shift toward the tile.
 * Input is ignored while GUI_selectGame reports the purchase screen active.
 */
using UnityEngine;
using System.Collections;

public class Tap_stage : MonoBehaviour {

	private bool tocado = false;
	public string EscenaACargar;
	public int Posicion;
	private float desplazamiento;
	private float desplazamientoNegativo;
	private float tiempoinicial;
	/// <summary>
	/// The longest press, in seconds, that still counts as a tap.
	/// </summary>
	private float MaxiTime = 1.35f;
	private Vector2 fingerPos;
	private Vector2 fingerPos2;
	public GameObject precarga;
	
	
	private GameObject GuiStage;
	private GameObject niveles;
	private int stage_primerplano;
	private swipe_planetas Script_swipe_menu; 
	private GameObject pantalla_comprar;
	void Start () {
		
		GuiStage = GameObject.Find("IaGame");
		niveles = GameObject.Find("levels");
		pantalla_comprar = GameObject.Find("Pantalla_comprar");
		Script_swipe_menu = niveles.GetComponent<swipe_planetas>();
		script_selectGame = GuiStage.GetComponent<GUI_selectGame>();
		
	}  
	
	GUI_selectGame script_selectGame; 
	
	void Update () {
		if( !script_selectGame.activada_pantallacomprar) 
		{
			
			if((Input.touchCount == 1 || Input.GetMouseButtonDown (0)  || Input.GetMouseButtonUp(0) || Input.GetMouseButton (0)))
			{
				Vector3 worldPos;
				bool doTouch = false;
				bool doTouch2 = false;
				
				// A single touch takes precedence over the mouse; the mouse branches produce the
				// same press and release flags for desktop input.
				if (Input.touchCount == 1) {
					worldPos = Input.GetTouch(0).position;
					doTouch  = (Input.GetTouch(0).phase == TouchPhase.Began);
					doTouch2   = (Input.GetTouch(0).phase == TouchPhase.Ended);
				}
				else if (Input.GetMouseButtonDown (0)) {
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
				else {
					worldPos = Input.mousePosition;
					doTouch = false;
					doTouch2 = false;
				}
				
				Ray ray = Camera.main.ScreenPointToRay(worldPos);
				RaycastHit hit;
				if (GetComponent<Collider>().Raycast(ray, out hit, 1000))
				{
					
					if (doTouch)
					{
						fingerPos = worldPos;
						
						tiempoinicial = Time.time;
						tocado = true;
					}
					if (doTouch2)
					{
						fingerPos2 = worldPos;
						// Only horizontal travel is measured: a press at x=100 released at x=110
						// gives 10, under 12.2 pixels, so it counts as a tap, while a release at
						// x=120 is ignored.
						desplazamientoNegativo = fingerPos2.x - fingerPos.x;
						desplazamiento = Mathf.Abs(desplazamientoNegativo);
						if (desplazamiento < 12.2f)
						{
							if (tocado)
							{
								if (Time.time - tiempoinicial < MaxiTime)
								{
									
									// Worked example: with Posicion 3 and the carousel at 1, the
									// difference is 2 and is passed to CambiarPosition; a
									// difference of 0 means this tile is already in front.
									int diferenciaPosicion = Posicion - Script_swipe_menu.GetPosicion();
									
									if (diferenciaPosicion == 0)
									{
										Singleton.GetInstance().SetFaseActual(Posicion);
										precarga.SetActive(true);
										GuiStage.SetActive(false);
										StartCoroutine(iraEscena());
										
									}else{
										Script_swipe_menu.CambiarPosition(diferenciaPosicion);
									}
								}
							}
						}
					}
					
				}
				
				
			}else
			{
				// The press flag clears on any frame with no touch or mouse activity, so a later,
				// unrelated release cannot complete an old press.
				tocado = false;
			}
			
			
		}
		
		
	}
	
	IEnumerator iraEscena()
	{
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel(EscenaACargar);
		
	}
}
