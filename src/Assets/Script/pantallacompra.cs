/*
 * GestionaCompraInicio holds the same billing fields as GestionaCompra, and its Start only reads
 * the "lenguaje" preference.
 */
using UnityEngine;

public class GestionaCompraInicio : MonoBehaviour {
	
	private GUICompra _GUICompra ;
	
	
	private bool _serverResponded = false ;
	
	
	private string _key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

	
	void Start() {
		string idioma=PlayerPrefs.GetString("lenguaje");
	}

}
