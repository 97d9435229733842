/*
 * Marks the ship piece that matches the level stored in the shared Singleton. Start finds the
 * object named Main Camera, takes its Move_camera_nave, and reads the level from GetInmunidad. For
 * levels 1 to 18 it picks trozo1 to trozo18 and moves efecto onto that piece, and for levels 13 to
 * 18 also calls Avanzar_zone on the camera. Finally it enables the palpito component of the chosen
 * piece.
 */
using UnityEngine;

public class IaGame_nave : MonoBehaviour {
	public int nivel;
	public GameObject trozo1;

	public GameObject Camera2;

	public GameObject trozo2;
	public GameObject trozo3;
	public GameObject trozo4;
	public GameObject trozo5;
	public GameObject trozo6;
	public GameObject trozo7;
	public GameObject trozo8;
	public GameObject trozo9;
	public GameObject trozo10;
	public GameObject trozo11;
	public GameObject trozo12;
	public GameObject trozo13;
	public GameObject trozo14;
	public GameObject trozo15;
	public GameObject trozo16;
	public GameObject trozo17;
	public GameObject trozo18;
	public GameObject efecto;
	public palpito Palpito;
	public Move_camera_nave moverCamera;
	public GameObject Bt_siguiente;

	void Start () {
		// The Camera2 field is replaced here whatever the inspector held; a scene without an
		// object named Main Camera makes the next line throw.
		Camera2 = GameObject.Find("Main Camera");

		moverCamera = Camera2.GetComponent<Move_camera_nave> ();

		nivel = Singleton.GetInstance ().GetInmunidad ();



		if(nivel == 1){
			Palpito = trozo1.GetComponent<palpito>();

			efecto.transform.position = trozo1.transform.position;
		}
		else if(nivel == 2){
			Palpito = trozo2.GetComponent<palpito>();

			efecto.transform.position= trozo2.transform.position;
		}
		else if(nivel == 3){
			Palpito = trozo3.GetComponent<palpito>();

			efecto.transform.position= trozo3.transform.position;
		}
		else if(nivel == 4){
			Palpito = trozo4.GetComponent<palpito>();

			efecto.transform.position= trozo4.transform.position;
		}
		else if(nivel == 5){
			Palpito = trozo5.GetComponent<palpito>();

			efecto.transform.position= trozo5.transform.position;
		}
		else if(nivel == 6){
			Palpito = trozo6.GetComponent<palpito>();

			efecto.transform.position= trozo6.transform.position;
		}
		else if(nivel == 7){
			Palpito = trozo7.GetComponent<palpito>();

			efecto.transform.position= trozo7.transform.position;
		}
		else if(nivel == 8){
			Palpito = trozo8.GetComponent<palpito>();

			efecto.transform.position= trozo8.transform.position;
		}
		else if(nivel == 9){
			Palpito = trozo9.GetComponent<palpito>();

			efecto.transform.position= trozo9.transform.position;
		}
		else if(nivel == 10){
			Palpito = trozo10.GetComponent<palpito>();

			efecto.transform.position= trozo10.transform.position;
		}
		else if(nivel == 11){
			Palpito = trozo11.GetComponent<palpito>();

			efecto.transform.position= trozo11.transform.position;
		}
		else if(nivel == 12){
			Palpito = trozo12.GetComponent<palpito>();

			efecto.transform.position= trozo12.transform.position;
		}
		else if(nivel == 13){
			Palpito = trozo13.GetComponent<palpito>();

			efecto.transform.position= trozo13.transform.position;

			// Only levels 13 to 18 advance the camera's zone, one call each; levels 1 to 12 leave
			// it as it is.
			moverCamera.Avanzar_zone();
		}
		else if(nivel == 14){
			Palpito = trozo14.GetComponent<palpito>();

			efecto.transform.position= trozo14.transform.position;
			
			moverCamera.Avanzar_zone();
		}
		else if(nivel == 15){
			Palpito = trozo15.GetComponent<palpito>();

			efecto.transform.position= trozo15.transform.position;
			
			moverCamera.Avanzar_zone();
		}
		else if(nivel == 16){
			Palpito = trozo16.GetComponent<palpito>();

			efecto.transform.position= trozo16.transform.position;
			
			moverCamera.Avanzar_zone();
		}
		else if(nivel == 17){
			Palpito = trozo17.GetComponent<palpito>();

			efecto.transform.position= trozo17.transform.position;
			
			moverCamera.Avanzar_zone();
		}
		else if(nivel == 18){
			Palpito = trozo18.GetComponent<palpito>();

			efecto.transform.position= trozo18.transform.position;
			
			moverCamera.Avanzar_zone();
		}

		else{
			// Any other level, including 0 or above 18, falls back to trozo1's palpito without
			// moving efecto.
			Palpito = trozo1.GetComponent<palpito>();
		}

		// Runs after every branch; the chosen piece needs a palpito component or this throws.
		Palpito.enabled = true;
	}
}
