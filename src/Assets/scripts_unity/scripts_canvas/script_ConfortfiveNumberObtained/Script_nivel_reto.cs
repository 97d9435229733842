/*
 * Keeps a level counter that starts at 1 and shows it each frame on the two digit objects.
 * AumentarNivel adds one and makes the display pulse for three seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Script_nivel_reto : MonoBehaviour 
{
	public GameObject gameobject_segundosFive;
	public GameObject gameobject_decenasFive;
	
	public unidades_segundosFive unidadesFive;
	public decenas_segundosFive decenasFive;
	
	public palpito script_palpito;
	
	public string contadorsegundos_string;
	public float contadorsegundos=1.0f;
	
	void Start () 
	{
		unidadesFive=gameobject_segundosFive.GetComponent<unidades_segundosFive>();
		decenasFive=gameobject_decenasFive.GetComponent<decenas_segundosFive>();
		script_palpito = this.GetComponent<palpito>();
		
	}
	
	void Update () 
	{						
		// Three spaces keep Substring valid for one-digit values. 1 becomes "   1", giving units
		// "1" and tens " ", which decenas_segundosFive shows as trans. 12 gives "2" and "1", and
		// above 99 only the last two digits show.
		contadorsegundos_string="   "+contadorsegundos;
		
		unidadesFive.SetCantidad(contadorsegundos_string.Substring(contadorsegundos_string.Length-1,1)); //Acuerdate de poner casting a string si es int
		decenasFive.SetCantidad(contadorsegundos_string.Substring(contadorsegundos_string.Length-2,1));
		
	}		
	
	//funciones publicas para llamar desde otros scripts
	public void AumentarNivel()
	{
		contadorsegundos+=1.0f;
		script_palpito.enabled=true;

		// With calls at 0 s and 2 s, the first coroutine turns the pulse off at 3 s, one second
		// after the second call.
		StartCoroutine(Quitar_palpito_numero_aciertos());
		
	}
	IEnumerator Quitar_palpito_numero_aciertos()
	{
		yield return new WaitForSeconds(3);
		script_palpito.enabled=false;		
	}
	
	
}
