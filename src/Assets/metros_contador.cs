/*
 * Shows a fixed distance on four digit objects. Start reads the string hud_survive last built and
 * spreads its last four characters over the digits once. Update does nothing, so the readout keeps
 * the value that existed when this Start ran.
 */
using UnityEngine;
//Script que asigna la posición del jugador al contador
public class metros_contador : MonoBehaviour {

	public GameObject gameobject_unidades, gameobject_decenas,  gameobject_centenas, gameobject_unimillar;
	public unidades Unidades_unidades; public decenas Decenas_decenas;  public centenas Centenas_centenas; public unimillar Unimillar_unimillar;


	public GameObject Gameobject_Hud;
	public hud_survive script_hud;

	public string metros = "          ";

	// Use this for initialization
	void Start () {
		Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent<decenas>();
		Centenas_centenas = gameobject_centenas.GetComponent<centenas>();
		Unimillar_unimillar = gameobject_unimillar.GetComponent<unimillar>();
	
		script_hud = Gameobject_Hud.GetComponent<hud_survive>();
				
		metros = script_hud.GetMetrosString ();
		
		// Strings shorter than five characters get seven spaces in front, so the four Substring
		// calls below always find a character to read.
		if(metros.Length<5){metros=metros.Insert(0, "       ");}

		Unidades_unidades.SetCantidad (metros.Substring (metros.Length - 1, 1));
		Decenas_decenas.SetCantidad (metros.Substring (metros.Length - 2, 1));
		Centenas_centenas.SetCantidad (metros.Substring (metros.Length - 3, 1));
		Unimillar_unimillar.SetCantidad (metros.Substring (metros.Length - 4, 1));

	}
	
	// Update is called once per frame
	void Update () {}
}
