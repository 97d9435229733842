/*
 * Caches the language in Awake and the last used slot in Start, both from the Singleton.
 */
using UnityEngine;

public class Idioma_script : MonoBehaviour {
	public string lenguage; 
	private int ultimoslot;
	
	void Awake(){
		lenguage = Singleton.GetInstance().RecuperarLenguaje();

	}
	
	void Start(){
		ultimoslot = Singleton.GetInstance().Recuperarultimoslot();
	}
	
	
}
