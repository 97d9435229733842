/*
 * Shows a warning panel when one of the locked screen objects is clicked. Update casts the click
 * ray against this object's own collider, and for objects named screen3_bloq through screen6_bloq
 * it sets advertencia_sacapuntas. While that flag is set, OnGUI draws the panel and keeps
 * Singleton.permiso_entrar false. The yes button loads "NineTheBank", the no button closes the
 * panel, and both set permission back to true.
 */
using UnityEngine;

public class Input_menubloqueos : MonoBehaviour {
	public Texture2D btnTexture;
	public Texture2D fnd_seguro;
	public int jumpxpos;
	public int jumpypos;
	public int forwardxpos;
	public int forwardypos;
	public int indexTouch;
	public GUIStyle estilo_yes;
	public GUIStyle estilo_no;
	public GUIStyle estiloTexto_medio;
	private Rect r;
	private Rect rforward;
	public bool advertencia_sacapuntas = false;

	void OnGUI() {		
		// Rebuilt every frame from the Inspector offsets and the current screen size.
		r = new Rect (jumpxpos,jumpypos,Screen.width /2 - 50 ,Screen.height);
		rforward = new	Rect (Screen.width / 2 + forwardxpos,forwardypos, Screen.width /2 + 50,Screen.height);
		if(advertencia_sacapuntas){

			// Written every frame while the panel is open, so entry stays blocked until one of the
			// buttons is pressed.
			Singleton.GetInstance().permiso_entrar = false;
			GUI.DrawTexture(new Rect(Screen.width/5.65f, Screen.height/6f, 768, 384),fnd_seguro);
			GUI.Label(new Rect(Screen.width/2.25f,Screen.height/4.5f,100,100),"No tiene suficientes sacapuntas",estiloTexto_medio);
			GUI.Label(new Rect(Screen.width/2.25f,Screen.height/3.5f,100,100),"Quieres retarle y conseguirlos?",estiloTexto_medio);
			if (GUI.Button (new Rect (Screen.width/2.6f, Screen.height/2.3f, 100, 100),string.Empty,estilo_yes)) {
				this.GetComponent<AudioSource>().Play();
				Application.LoadLevel("NineTheBank");
				advertencia_sacapuntas = false;
				Singleton.GetInstance().permiso_entrar = true;
			}
			if (GUI.Button (new Rect (Screen.width/1.95f, Screen.height/2.3f, 100, 100),string.Empty,estilo_no)) {
				this.GetComponent<AudioSource>().Play();
				advertencia_sacapuntas = false;
				Singleton.GetInstance().permiso_entrar = true;
			}
		}
	}

	void	Update(){

		// Collider.Raycast tests only this object's collider, up to 1000 units away. Any other
		// object name leaves the flag unchanged.
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			hit = new RaycastHit();
			if (this.GetComponent<Collider>().Raycast(ray, out hit, 1000.0F)) {
				Debug.Log("Hit detected on object "+this.name+" at point "+hit.point);
				if(gameObject.name == "screen3_bloq"){
					Debug.Log("pase por aquí");
					advertencia_sacapuntas = true;
				}else if(this.name == "screen4_bloq"){
					advertencia_sacapuntas = true;
				}else if(this.name == "screen5_bloq"){
					advertencia_sacapuntas = true;
				}else if(this.name == "screen6_bloq"){
					advertencia_sacapuntas = true;
				}
			}
		}
	}


}
