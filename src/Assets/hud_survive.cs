/*
 * Turns how far the object named Tod has moved along x into a four-digit distance readout. Start
 * caches the four digit components and the starting x position, and every Update recomputes the
 * count, pads it and hands one character to each digit. GetMetros and GetMetrosString give other
 * scripts the latest values.
 */
using UnityEngine;

public class hud_survive : MonoBehaviour {

	//primera linea,puntos
	public GameObject gameobject_unidades, gameobject_decenas,  gameobject_centenas, gameobject_unimillar;
	/// <summary>
	/// Holds 1 only until the first Update replaces it.
	/// </summary>
	private int contadormetros = 1;
	public unidades Unidades_unidades; public decenas Decenas_decenas;  public centenas Centenas_centenas; public unimillar Unimillar_unimillar;

	public float tiempoinicial;

	private float _posicionInicial;
	private GameObject _todArdilla;
	public string contadormetros_string;

	void Start () {
		Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent<decenas>();
		Centenas_centenas = gameobject_centenas.GetComponent<centenas>();
		Unimillar_unimillar = gameobject_unimillar.GetComponent<unimillar>();
		
		_todArdilla = GameObject.Find("Tod");

		//Guardar la posición
		_posicionInicial = _todArdilla.transform.position.x;	

	}

	public int GetMetros() {
		return contadormetros;
	}

	public string GetMetrosString() {
		return contadormetros_string;
	}

	/// <summary>
	/// Four world units count as one, so a move of 13 units gives RoundToInt(3.25) = 3. Moving back
	/// past the start gives a negative count.
	/// </summary>
	void Update () {
		//Diferencia con la nueva posición de la X y dividirla entre 4 
		contadormetros = Mathf.RoundToInt((_todArdilla.transform.position.x - _posicionInicial) /4);


		// Six leading spaces make sure there are at least four characters to read from the end.
		// For example, 3 becomes "      3", so the units digit gets "3" and the other three get a
		// space. Counts above 9999 show only their last four digits.
		contadormetros_string = "      " + contadormetros;

		Unidades_unidades.SetCantidad (contadormetros_string.Substring (contadormetros_string.Length - 1, 1));
		Decenas_decenas.SetCantidad (contadormetros_string.Substring (contadormetros_string.Length - 2, 1));
		Centenas_centenas.SetCantidad (contadormetros_string.Substring (contadormetros_string.Length - 3, 1));
		Unimillar_unimillar.SetCantidad (contadormetros_string.Substring (contadormetros_string.Length - 4, 1));
	}
}
