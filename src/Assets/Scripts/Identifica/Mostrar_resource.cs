/*
 * Draws a texture over the top-left quarter of the screen, 10 pixels down, in every GUI pass.
 * fondo is only set in Start, to fondo1.
 */
using UnityEngine;

public class Mostrar_resource : MonoBehaviour {
	private Texture2D fondo;
	public Texture2D fondo1;
	public Texture2D fondo2;
	public Texture2D fondo3;
	public Texture2D fondo4;
	public Texture2D fondo5;
	public Texture2D fondo6;
	public Texture2D fondo7;
	public Texture2D fondo8;
	public Texture2D fondo9;
	// Use this for initialization
	void Start () {
	fondo = fondo1;
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnGUI () {

    		GUI.DrawTexture(new Rect(0f, 10f, (Screen.width/2), (Screen.height/2)), fondo);
	}
}
