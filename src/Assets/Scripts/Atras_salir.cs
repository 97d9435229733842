using UnityEngine;

public class Atras_salir : MonoBehaviour {

	MenuManager _mm;

	void Start () {

		_mm = GameObject.Find("MenuManager").GetComponent<MenuManager>();
	}
	
	// Update is called once per frame
	void Update () {		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// Escape is passed to MenuManager as the "escape" entry rather than handled here.
			_mm.EntradaMenu("escape");
		}
	}
}
