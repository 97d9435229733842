/*
 * Shows the age of the player in the last used slot as a tens digit and a units digit, rereading
 * PlayerPrefs and the slot from Singleton every frame.
 */
using UnityEngine;

public class edad : MonoBehaviour {
	
	public GameObject gameobject_unidades;
	public GameObject gameobject_decenas;
	public unidades Unidades_unidades;
	public decenas_jugador  Decenas_decenas;
	public int one_edad;
	public int two_edad;
	
	
	public int ultimoslot;
	public string edad_selec=string.Empty;
	
	
	void Awake(){
		Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent<decenas_jugador>();
		one_edad=PlayerPrefs.GetInt("one_edad");
		two_edad=PlayerPrefs.GetInt("two_edad");
	}
	
	void Update(){
		one_edad=PlayerPrefs.GetInt("one_edad");
		two_edad=PlayerPrefs.GetInt("two_edad");
		
		ultimoslot=Singleton.GetInstance().Recuperarultimoslot();
		
		
		if(ultimoslot==1){
			if(one_edad >0){
				edad_selec=one_edad.ToString();
			}else{
				
				edad_selec="&";
			}
		}else if(ultimoslot==2) {
			if(two_edad >0){
				edad_selec=two_edad.ToString();
			}else{
				edad_selec="&";
			}
			
		}else {
			
			edad_selec="&";
			
		}
		
		
		// The padding always leaves at least two characters. For example, 7 becomes "  7" (units
		// "7", tens " "), 12 becomes "  12", and "&" becomes "  &" with a blank tens digit.
		if(edad_selec.Length<5){
			edad_selec=edad_selec.Insert(0,"  ");
		}
		
		
		
		Unidades_unidades.SetCantidad(edad_selec.Substring(edad_selec.Length-1,1));
		Decenas_decenas.SetCantidad(edad_selec.Substring(edad_selec.Length-2,1));
		
	}
	
	
	
}
