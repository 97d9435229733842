/*
 * Shows a two-digit seconds counter: each frame the value from SetContador is split into a units
 * character and a tens character, sent to two digit components.
 */
using UnityEngine;

public class reloj : MonoBehaviour {


	public GameObject gameobject_segundosFive;
	public GameObject gameobject_decenasFive;
	public unidades_segundosFive unidadesFive;
	public decenas_segundosFive decenasFive;

	float contadorsegundos=10;
	public float tiempoinicial;
	public string contadorsegundos_string;

	public IaIdentifica iaidentifica;




	void Start () {
		unidadesFive=gameobject_segundosFive.GetComponent<unidades_segundosFive>();
		decenasFive=gameobject_decenasFive.GetComponent<decenas_segundosFive>();

	}

	void Update () {
		// The three leading spaces keep both Substring calls in range: 7 becomes "   7", giving
		// units "7" and tens " ", while 10 gives "0" and "1".
		contadorsegundos_string="   "+ contadorsegundos;
		unidadesFive.SetCantidad(contadorsegundos_string.Substring(contadorsegundos_string.Length-1,1));
		decenasFive.SetCantidad(contadorsegundos_string.Substring(contadorsegundos_string.Length-2,1));

	}
	
	public void QuitarContador () {
		
		this.gameObject.SetActive(false);
		
		
		
	}
	
	public void SetContador (float segundos) {
		contadorsegundos=segundos;
	}

}
