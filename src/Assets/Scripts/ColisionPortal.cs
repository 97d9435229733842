/*
 * Teleports Tod through a portal. On contact it slows and hides Tod, shows Tob_hundido at Tod's x
 * position, moves Tod to PortalSalida and disables the camera controller. After 2 seconds,
 * _recolocarcamera restarts the "three" animation and re-enables the camera. After 5.5 seconds,
 * _relanzar places Tod at the exit again, shows it and sets acelerar1.
 */
using UnityEngine;

public class ColisionPortal : MonoBehaviour { 

	public GameObject PortalSalida;
	public GameObject PlataformaAyuda;
	bool _ayudado= false;
	public GameObject three;
	public subir_three Script_subir_three;
	public GameObject Tob_hundido;
	SpriteAnimation spriteAnimation;
	float TiempoTraslado= 5.5f;
	float TiempoTraslado2= 2f;

	/// <summary>
	/// Awake reads components from three and Tob_hundido, so both fields must be assigned in the
	/// inspector.
	/// </summary>
	void Awake(){
		Script_subir_three = three.GetComponent<subir_three>();
		spriteAnimation = Tob_hundido.GetComponent<SpriteAnimation>();
	}


	// Use this for initialization

	void Start () {
		
		Tob_hundido.GetComponent<Renderer>().enabled = false;
	}


	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider other){
		Debug.Log ("Portal");
		if (other.gameObject.name == "Tod") {

			GameObject Player = other.gameObject;
			Velocity velc = Player.GetComponent<Velocity> ();
			velc.desacelerar = true;
			Player.GetComponent<Renderer>().enabled = false;

			Tob_hundido.GetComponent<Renderer>().enabled = true;
			// Only x follows the player; Tob_hundido keeps its own y and z.
			Tob_hundido.transform.position = new Vector3(Player.transform.position.x, Tob_hundido.transform.position.y, Tob_hundido.transform.position.z);
			Player.transform.position = PortalSalida.transform.position;


			GameObject.Find ("Main Camera").GetComponent<CameraControllerScript> ().enabled= false;
			// Invoke finds the callbacks by their string names, so renaming either method breaks
			// these calls silently.
			Invoke ("_recolocarcamera", TiempoTraslado2);
			Invoke("_relanzar",TiempoTraslado);
			spriteAnimation.QueuePlay ("walk");
			// _ayudado limits the one-unit left shift of PlataformaAyuda to the first entry.
			if (!_ayudado) {
				PlataformaAyuda.transform.Translate (Vector3.left);
			
				_ayudado= true;
			}



		}
	}
	void _recolocarcamera(){
		Script_subir_three.VolverAAnimar ();
		GameObject.Find ("Main Camera").GetComponent<CameraControllerScript> ().enabled=true;
		GameObject Player = GameObject.Find ("Tod");
	}
	void _relanzar(){
		GameObject Player = GameObject.Find ("Tod");
		Player.transform.position = PortalSalida.transform.position;
		Velocity velc = Player.GetComponent<Velocity> ();
		Player.GetComponent<Renderer>().enabled = true;
		velc.acelerar1 = true;
		Script_subir_three.Threesolo ();

	}

}
