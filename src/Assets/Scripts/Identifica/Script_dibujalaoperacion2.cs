/*
 * Works the same way as Script_dibujalaoperacion, but keeps its own set of eight count materials
 * and trans. Values from 1 to 8 pick a material, and anything else shows trans.
 */
using UnityEngine;

public class Script_dibujalaoperacion2 : MonoBehaviour {
	public Material uno;
	public Material dos;
	public Material tres;
	public Material cuatro;
	public Material cinco;
	public Material seis;
	public Material siete;
	public Material ocho;
	public Material trans;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// For example, 8 picks ocho, while 0 or 12 pick trans. The Renderer is looked up again on each
	/// call.
	/// </summary>
	public void Dibujalaopera (int cantidad) {
		if (cantidad == 1) {
			
			GetComponent<Renderer>().material = uno;
		} else if (cantidad == 2) {

			GetComponent<Renderer>().material = dos;
		} else if (cantidad == 3) {

			GetComponent<Renderer>().material = tres;
		} else if (cantidad == 4) {

			GetComponent<Renderer>().material = cuatro;
		} else if (cantidad == 5) {
		
			GetComponent<Renderer>().material = cinco;
		} else if (cantidad == 6) {

			GetComponent<Renderer>().material = seis;
		} else if (cantidad == 7) {

			GetComponent<Renderer>().material = siete;
		} else if (cantidad == 8) {

			GetComponent<Renderer>().material = ocho;
		} else {

			GetComponent<Renderer>().material = trans;
		}
	
	}
}
