/*
 * Runs a countdown from 10 on two digit objects, taking one whole second off each time more than a
 * second has passed. At 3 it turns Aura_Tob on. At 0 it calls QuitarFive on Tod_squirrel's
 * CollisionScript, hides the aura and disables its own object.
 */
using UnityEngine;

public class Five_protection : MonoBehaviour {
	public GameObject gameobject_segundosFive;
	public GameObject gameobject_decenasFive;

	public unidades_segundosFive unidadesFive;
	public decenas_segundosFive decenasFive;


	public float tiempoinicial;
	float contadorsegundos=10.0f;
	public float cantidadsegundos=10.0f;
	public GameObject Aura_Tob;
	public GameObject Tod_squirrel;
	public CollisionScript colisiona;

	// Use this for initialization
	void Start () {
		colisiona = Tod_squirrel.GetComponent<CollisionScript>();
		tiempoinicial=Time.time;
		contadorsegundos=10.0f;
		unidadesFive=gameobject_segundosFive.GetComponent<unidades_segundosFive>();
		decenasFive=gameobject_decenasFive.GetComponent<decenas_segundosFive>();
	}
	
	// Update is called once per frame
	void Update () {

		// The digits are drawn before the tick, so a new value appears one frame later. A count of
		// 10 shows units "0" and tens "1".
		unidadesFive.SetCantidad((contadorsegundos%10).ToString()); //Acuerdate de poner casting a string si es int
		decenasFive.SetCantidad(Mathf.FloorToInt(contadorsegundos/10).ToString());

		if (Time.time - tiempoinicial > 1.0f){
			tiempoinicial = Time.time;
			contadorsegundos = contadorsegundos - 1.0f;
			if (contadorsegundos == 0.0f){
				colisiona.QuitarFive();
				QuitarContador();
				Aura_Tob.SetActive(false);
			}
			if (contadorsegundos == 3.0f){
				Aura_Tob.SetActive(true);
			}
		}
	
	}

	public void QuitarContador(){
		// With 11, the first tick after the object is enabled again brings the count back to 10.
		contadorsegundos=11;
		gameObject.SetActive (false);	
	}



}
