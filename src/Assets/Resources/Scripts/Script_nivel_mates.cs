/*
 * Every frame, reads the integer stored under one_sacapuntas or two_sacapuntas, chosen by the
 * Singleton slot. It sends the last two characters of that value, as digits, to the unidades and
 * decenas_estatuilla components.
 */
using UnityEngine;

public class Script_nivel_mates : MonoBehaviour {

	public GameObject gameobject_unidades;
	public GameObject gameobject_decenas;
	public unidades Unidades_unidades;
	public decenas_estatuilla Decenas_decenas;
	
	public int one_nivel_mates;
	public int two_nivel_mates;
	public int slotseleccionado;
	public string level_maths = string.Empty;
	public int cantidadelegida = 5;
	
	void Start () 
	{
		Unidades_unidades = gameobject_unidades.GetComponent <unidades>();
		Decenas_decenas = gameobject_decenas.GetComponent <decenas_estatuilla>();
	}
	
	void Update () 
	{
		slotseleccionado = Singleton.GetInstance().slot;
		one_nivel_mates = PlayerPrefs.GetInt ("one_sacapuntas");
		two_nivel_mates = PlayerPrefs.GetInt ("two_sacapuntas");
		
		// For a slot other than 1 or 2, level_maths keeps the value from the previous frame.
		if (slotseleccionado == 1)
		{
			level_maths = one_nivel_mates.ToString();
		}
		else if (slotseleccionado == 2)
		{
			level_maths = two_nivel_mates.ToString();
		}
		// Single-digit values get two leading spaces so that Substring can always take two
		// characters. For example, 7 becomes "  7", which gives "7" for units and a space for
		// tens. A missing key reads as 0.
		if(level_maths.Length < 2)
		{
			level_maths = level_maths.Insert(0, "  ");
		}
		
		Unidades_unidades.SetCantidad (level_maths.Substring(level_maths.Length-1, 1));
		Decenas_decenas.SetCantidad (level_maths.Substring(level_maths.Length-2, 1));
	}
}
