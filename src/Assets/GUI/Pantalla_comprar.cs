/*
 * Sets its public activado flag to true when the component starts.
 */
using UnityEngine;

public class Pantalla_comprar : MonoBehaviour {
	public bool activado;
	
	void Start(){
		activado = true;
	}
	
	

	void Update(){
	
	}
}
