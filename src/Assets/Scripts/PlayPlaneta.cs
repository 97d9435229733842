/*
 * Turns a click on this planet's collider into a scene change. It reads the carousel position from
 * the "levels" object, stores it as the current phase in Singleton, swaps the "IaGame" GUI for the
 * preload object, and loads the chosen scene 1.3 seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;

using UnityEngine.SocialPlatforms.GameCenter;

public class PlayPlaneta : MonoBehaviour {

	string scenetoload;
	swipe_planetas _swipe_planetas;

	public GameObject precarga;

	GameObject GuiStage;

 
	void Start () {

		
		_swipe_planetas= GameObject.Find("levels").GetComponent<swipe_planetas>();
		GuiStage=GameObject.Find("IaGame");
	
		
		
	}
	
	
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (GetComponent<Collider>().Raycast (ray, out hit, 1000.0F)) {
				
				
				
				Debug.Log("Hit detected on object "+name+" at point "+hit.point); 
				transform.localScale = new Vector3(transform.localScale.x + 0.05f,transform.localScale.y,transform.localScale.z + 0.05f);
				
				scenetoload="stage"+_swipe_planetas.GetPosicion();
				
				// Position 0 loads "nave", 7 loads "stage_mates", and any other position loads
				// "stage1".
				if(_swipe_planetas.GetPosicion()==0){
					scenetoload="nave";
				}else if(_swipe_planetas.GetPosicion()==7){
					
					Debug.Log("llegue aqui");
					
					scenetoload="stage_mates";
				}else{
					scenetoload="stage1";
					
				}
				
				StartCoroutine(Btn_volver ());
				Singleton.GetInstance().SetFaseActual( _swipe_planetas.GetPosicion() );
				GuiStage.SetActive(false);
				precarga.SetActive(true);
				Invoke("CargarEscena",1.3f);
				
			}
			
			
		}
		
		
	}
	
	
	
	
	
	IEnumerator Btn_volver()
	{
		
		
		yield return new WaitForSeconds(0.2f);
		// Undoes the 0.05 growth on X and Z from Update after 0.2 seconds, giving brief press
		// feedback.
		transform.localScale = new Vector3(transform.localScale.x - 0.05f,transform.localScale.y,transform.localScale.z - 0.05f);
		
		
		
	}
	
	
	void CargarEscena(){
		
		
		
		Application.LoadLevel(scenetoload);
	}
}
