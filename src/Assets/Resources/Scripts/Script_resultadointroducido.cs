/*
 * Collects up to two typed digits into EdadAIntroducir and shows its last two characters every
 * frame through the unidades and decenas_segundosFive components. OnEnable resets the entry each
 * time the object is enabled. BorrarDigito removes the last digit and GetResultado parses the
 * string.
 */
using UnityEngine;

public class Script_resultadointroducido : MonoBehaviour {

	public GameObject gameobject_segundosFive;
	public GameObject gameobject_decenasFive;
	
	public unidades unidadesFive;
	public decenas_segundosFive decenasFive;
	
	public int unidades;
	public int decenas;
	public string EdadAIntroducir ;
	
	public int edad;
	
	void Start () 
	{
		unidadesFive = gameobject_segundosFive.GetComponent <unidades>();
		decenasFive = gameobject_decenasFive.GetComponent <decenas_segundosFive>();
	}

	void OnEnable()
	{
		print ("script was enabled");
		this.unidades = 0;
		this.decenas = 0;
		EdadAIntroducir = "    ";
	}
	
	void Update () 
	{
		// Three extra leading spaces keep Substring in range even if the string is shorter than
		// two characters.
		string relleno = "   "+EdadAIntroducir;
		unidadesFive.SetCantidad (relleno.Substring (relleno.Length - 1, 1));
		decenasFive.SetCantidad (relleno.Substring (relleno.Length - 2, 1));
		
	}
	
	public void BorrarDigito()
	{
		if (EdadAIntroducir.Trim().Length > 0)
		{
			if(EdadAIntroducir.Trim().Length > 1)
			{
				// Removing the second digit rebuilds the string from decenas, the first digit
				// typed, so "    57" becomes "    5".
				EdadAIntroducir = string.Empty+ this.decenas;
				EdadAIntroducir = "    "+EdadAIntroducir; 
				unidades = 0;
			}
			else
			{
				EdadAIntroducir = "    "; 
				this.decenas = 0;
				this.unidades = 0;
			}
		}
	}
	
	public int GetResultado ()
	{
		// Leading spaces are accepted, so "    57" parses to 57. With no digit typed, the result
		// is 0.
		int.TryParse (EdadAIntroducir, out this.edad);
		return this.edad;
	}
	
	public void AnadirDigito(string cantidad)
	{
		if(EdadAIntroducir.Trim().Length > 0)
		{
			if(EdadAIntroducir.Trim().Length > 1)
			{
			}
			else
			{
				EdadAIntroducir = EdadAIntroducir+cantidad; 
				unidades = int.Parse(cantidad);
			}
		}
		else
		{
			EdadAIntroducir = EdadAIntroducir+cantidad; 
			decenas = int.Parse(cantidad);
		}
	}
	
}
