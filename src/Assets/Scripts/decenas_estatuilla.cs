/*
 * Shows a single digit through its renderer's material, with a separate trans material for input
 * that is not one of the ten digits.
 */
using UnityEngine;

public class decenas_estatuilla : MonoBehaviour {
	
	public Material cero;
	public Material uno;
	public Material dos;
	public Material tres;
	public Material cuatro;
	public Material cinco;
	public Material seis;
	public Material siete;
	public Material ocho;
	public Material nueve;
	public Material trans;
	
	// Use this for initialization
	void Start () {

		
	}
	
	/// <summary>
	/// "0" through "9" map one-to-one onto the digit materials. Any other string, such as a padding
	/// space " " or "10", selects trans instead of leaving the last material.
	/// </summary>
	public void SetCantidad(string unidades) {
		
		if (unidades=="0")
			GetComponent<Renderer>().material = cero;
		else if (unidades=="1")
			GetComponent<Renderer>().material = uno;
		else if (unidades=="2")
			GetComponent<Renderer>().material = dos;
		else if (unidades=="3")
			GetComponent<Renderer>().material = tres;
		else if (unidades=="4")
			GetComponent<Renderer>().material = cuatro;
		else if (unidades=="5")
			GetComponent<Renderer>().material = cinco;
		else if (unidades=="6")
			GetComponent<Renderer>().material = seis;
		else if (unidades=="7")
			GetComponent<Renderer>().material = siete;
		else if (unidades=="8")
			GetComponent<Renderer>().material = ocho;
		else if (unidades=="9")
			GetComponent<Renderer>().material = nueve;
		else 
			GetComponent<Renderer>().material = trans;			
		
	}

	// Update is called once per frame
	void Update () {

	}
}
