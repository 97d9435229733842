/*
 * Shows one stored age as two digit objects, chosen by this object's name (edad1 or edad2); the
 * ages are read only once, in Start.
 */
using UnityEngine;

public class edad_bton : MonoBehaviour {

	public GameObject gameobject_unidades;
	public GameObject gameobject_decenas;
	public unidades Unidades_unidades;
	public decenas  Decenas_decenas;
	public int one_edad;
	public int two_edad;

	public string edad_selec=string.Empty;


	void Start(){
		Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent<decenas>();
		one_edad=PlayerPrefs.GetInt("one_edad");
		two_edad=PlayerPrefs.GetInt("two_edad");
	}
	
	void Update(){
		
		// With any other name edad_selec is never given a number, so it holds only spaces and both
		// digits show a space.
		if(name=="edad1"){
			edad_selec=one_edad.ToString();
		}else if(name=="edad2"){
			edad_selec=two_edad.ToString();
		}
		
		if(edad_selec.Length<5){
			edad_selec=edad_selec.Insert(0,"  ");
		}
		
		
		
		Unidades_unidades.SetCantidad(edad_selec.Substring(edad_selec.Length-1,1));
		Decenas_decenas.SetCantidad(edad_selec.Substring(edad_selec.Length-2,1));
		
	}


}
