/*
 * Treats a short, nearly still single-finger tap on this object's collider as a request to open a
 * challenge scene. Touch start records a time and a flag for the object named screen25 or
 * screen26. Touch end checks horizontal drift, duration and the star total before storing the
 * level in Singleton, showing the preload object and loading the scene 1.4 seconds later.
 */
using UnityEngine;
using System.Collections;

public class Tap_reto : MonoBehaviour {

	
	bool tocado25=false;
	bool tocado111=false;
	
	
	bool tocado26=false;
	bool tocado222=false;
	
	private float desplazamiento;
	private float desplazamientoNegativo;
	
	private float tiempoinicial;
	
	
	public Vector2 fingerPos;
	public Vector2 fingerPos2;
	
	
	public int nivel;
	
	public int nivelesSuperados;
	
	public int nivelreal;
	
	
	
	public GameObject precarga;
	public string escenatoload;
	
	
	public bool ocultargui;
	
	
	
	
	public GameObject GuiStage;
	public int estrellastotal;
	
	/// <summary>
	/// A tap must end less than 1.35 seconds after it began, so longer presses are ignored.
	/// </summary>
	private float MaxiTime = 1.35f;
	
	
	
	public string Activado;
	
	
	
	void Start () {
		
		
		nivelesSuperados=Singleton.GetInstance().GetNivelesSuperados();
		
		
		GuiStage=GameObject.Find("IaGame");
		
		
		// The star total is read once here, so stars gained while this object lives don't unlock a
		// challenge until Start runs again.
		estrellastotal=Singleton.GetInstance().GetEstrellasTotal();
		
		Activado=Singleton.GetInstance().GetScreenActivado(nivelreal);
		
		
	}
	
	
	void Update () {
		
		if(Input.touchCount==1)
		{ 
			
			
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit;
			
			if (GetComponent<Collider>().Raycast (ray, out hit, 1000.0F)) {
				
				if(Input.GetTouch(0).phase == TouchPhase.Began ){
					
					fingerPos = Input.GetTouch(0).position; 
					
					
					
					
					if(gameObject.name=="screen25"){
						
						tiempoinicial=Time.time;
						
						
						Debug.Log("tocadoel25");
						tocado25=true;
					}
					
					
					
					if(gameObject.name=="screen26"){
						
						tiempoinicial=Time.time;
						
						
						Debug.Log("tocadoel26");
						tocado26=true;
					}
					
					
					
					
					
					
					
				}else if(Input.GetTouch(0).phase == TouchPhase.Moved ){
					
					
					
					
					
					
				}else if(Input.GetTouch(0).phase == TouchPhase.Ended ){
					fingerPos2 = Input.GetTouch(0).position; 
					
					desplazamientoNegativo = ( fingerPos2.x - fingerPos.x);
					
					// Only horizontal drift counts. A touch from x 100 to x 110 gives 10, which is
					// within the 12.2 limit, and vertical movement is ignored.
					desplazamiento = Mathf.Abs( fingerPos2.x - fingerPos.x);
					
					if(desplazamiento<=12.2f){
						if(gameObject.name=="screen25" && tocado25 && Time.time-tiempoinicial<MaxiTime){
							
							
							Debug.Log("tocadoel1");
							
							// More than 11 means 12 stars is the minimum for screen25, while
							// screen26 below needs at least 24.
							if(estrellastotal>11){
								Singleton.GetInstance().SetNivelReal(nivelreal);
								precarga.SetActive(true);
								escenatoload="Calcula_sumas_reto";
								
								StartCoroutine(iraEscena());
							}
							
							
							
						}
						
						if(gameObject.name=="screen26" && tocado26 && Time.time-tiempoinicial<MaxiTime){
							
							
							Debug.Log("tocadoel1");
							
							if(estrellastotal>23){
								Singleton.GetInstance().SetNivelReal(nivelreal);
								precarga.SetActive(true);
								escenatoload="Calcula_restas_reto";
								
								StartCoroutine(iraEscena());
							}
							
							
							
							
						}
					}
					
					
					
					
				}
			}
			
			
			
		}else{
			
			
			
			// Any frame without exactly one touch clears both flags, so a second finger cancels a
			// tap in progress.
			tocado25=false;
			
			tocado26=false;
			
			
		
		}
		
		
		
		
		
		
		
		
	}
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Waits 1.4 seconds while precarga is shown, then loads escenatoload.
	/// </summary>
	IEnumerator iraEscena()
	{
		
		
		yield return new WaitForSeconds(1.4f);
		
		
		Application.LoadLevel(escenatoload);
		
		
	}
	
	
	
	
	
}
