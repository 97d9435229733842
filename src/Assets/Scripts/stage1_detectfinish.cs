/*
 * Two seconds after Start, shows the Hasterminado object, calls OcultarNiveles and sets
 * ocultar_atras to true on the GUI_selectScreen of IaGame.
 */
using UnityEngine;
using System.Xml.Serialization;

public class stage1_detectfinish : MonoBehaviour {
	
	public GameObject Hasterminado;
	public GameObject IaGameObject;
	public GameObject leveles;

	
	public GUI_selectScreen Gui_menustage;
	
	
	
	void Start () {
		IaGameObject = GameObject.Find("IaGame");
		Gui_menustage = IaGameObject.GetComponent<GUI_selectScreen>();
		
		// Invoke finds the method by its name, so renaming PruebasFinal breaks this call silently.
		Invoke("PruebasFinal", 2f);
	}
	
	public void PruebasFinal()
	{
		Hasterminado.SetActive(true);
		Gui_menustage.OcultarNiveles();
		Gui_menustage.ocultar_atras=true;
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
