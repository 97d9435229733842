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
	
	public void Dibujalaopera (int cantidad) {
		if (cantidad == 1) {
			
			((Renderer)GetComponent<Renderer>()).material = uno;
		} else if (cantidad == 2) {

			((Renderer)GetComponent<Renderer>()).material = dos;
		} else if (cantidad == 3) {

			((Renderer)GetComponent<Renderer>()).material = tres;
		} else if (cantidad == 4) {

			((Renderer)GetComponent<Renderer>()).material = cuatro;
		} else if (cantidad == 5) {
		
			((Renderer)GetComponent<Renderer>()).material = cinco;
		} else if (cantidad == 6) {

			((Renderer)GetComponent<Renderer>()).material = seis;
		} else if (cantidad == 7) {

			((Renderer)GetComponent<Renderer>()).material = siete;
		} else if (cantidad == 8) {

			((Renderer)GetComponent<Renderer>()).material = ocho;
		} else {

			((Renderer)GetComponent<Renderer>()).material = trans;
		}
	
	}
}
