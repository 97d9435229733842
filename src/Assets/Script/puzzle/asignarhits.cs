/*
 * Sends hit counts to two digit displays as text: the achieved count goes to the
 * unidades_segundosFive component and the target to the decenas_segundosFive component.
 */
using UnityEngine;

public class asignarhits : MonoBehaviour {

	

	public GameObject gameobject_segundosFive;
	public GameObject gameobject_decenasFive;
	public unidades_segundosFive unidadesFive;
	public decenas_segundosFive decenasFive;
	float conseguidos = 0; 
	public string conseguidos_string;
	float Aconseguir=0;
	public string Aconseguir_string;
	
	
		
	void Start () {
		unidadesFive=gameobject_segundosFive.GetComponent<unidades_segundosFive>();
		decenasFive=gameobject_decenasFive.GetComponent<decenas_segundosFive>();
		
	}
	
	
	public void QuitarContador () {
		
		this.gameObject.SetActive(false);
		
		
		
	}

	public void SetHits_conseguidos (float hits) 
	{
		conseguidos = hits;
		// A whole float converts without decimals, so 3 becomes "3".
		conseguidos_string = "" + conseguidos;
		
		unidadesFive.SetCantidad(conseguidos_string);

	}
	public void SetHits_Aconseguir (float hits)
	{
		Aconseguir = hits;
		Aconseguir_string= ""+ Aconseguir;
		// Repeats the lookups from Start so the target can be set by another script before this
		// object's Start has run.
		unidadesFive=gameobject_segundosFive.GetComponent<unidades_segundosFive>();
		decenasFive=gameobject_decenasFive.GetComponent<decenas_segundosFive>();
		decenasFive.SetCantidad(Aconseguir_string);
	}
	
	

}
