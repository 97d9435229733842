/*
 * Handles clicks on its own collider. A hit widens the object briefly as press feedback and sets
 * ocultar_atras to false on the GUI_selectScreen found on IaGame. After 0.2 s it restores the
 * scale and deactivates Pantalla_valorar.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

public class script_bt_valorar_no : MonoBehaviour {

	public Material UnlockedMaterial;
	public Material lockedMaterial;
	public GameObject GuiStage;
	public GUI_selectScreen script_Pause;
	public GameObject pantalla_valorar;
	public GameObject Niveles;

	// Use this for initialization
	
	void Awake () {
		
	}
	
	void Start()
	{
		// Objects are looked up by name at Start, so IaGame, Pantalla_valorar and levels must be
		// active in the scene then, or these fields stay null.
		GuiStage=GameObject.Find("IaGame");
		script_Pause=GuiStage.GetComponent<GUI_selectScreen>();
		pantalla_valorar =GameObject.Find("Pantalla_valorar");
		Niveles=GameObject.Find("levels");
		
	}
	
	void Update () {
		//If you press the left mouse button...
		if(Input.GetMouseButtonDown(0))
		{
			//Create a vector3 with the mouse position
		Ray castPoint = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
			//Cast a ray from the vector3 mouse position
			if(this.GetComponent<Collider>().Raycast(castPoint, out hit, 1000.0F))
			{
				
				Debug.Log ("Hit detected on object " + this.name + " at point "+ hit.point);
				// Only x and z grow by 0.05, and Btn_volver subtracts the same amount, so each
				// click's change is undone.
				this.transform.localScale = new Vector3(this.transform.localScale.x + 0.05f , this.transform.localScale.y , this.transform.localScale.z +0.05f);
				script_Pause.ocultar_atras=false;
				StartCoroutine (Btn_volver());
			}
			
		}
	}
	
	IEnumerator Btn_volver(){
		yield return new WaitForSeconds(0.2f);
		this.transform.localScale = new Vector3(this.transform.localScale.x - 0.05f , this.transform.localScale.y , this.transform.localScale.z -0.05f);
		pantalla_valorar.gameObject.SetActive(false);
	}
}
