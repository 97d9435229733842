/*
 * Picks one of three arithmetic scenes at random in Start and loads it eight seconds later.
 */
using UnityEngine;
using System.Collections;

public class Sorteo_puzzle : MonoBehaviour {
	
	public int JuegoElegido;
	
	// Use this for initialization
	void Start () {
		// The integer overload of Random.Range excludes its upper bound, so the value is 1, 2 or
		// 3, matching the three branches.
		JuegoElegido=Random.Range(1,4);
		StartCoroutine(Sorteo());
	}
	
	IEnumerator Sorteo()
	{
		yield return new WaitForSeconds(8f);
		if(JuegoElegido==1){
			
			Application.LoadLevel("Calcula_sumas");
		}
		else if(JuegoElegido==2){
			
			Application.LoadLevel("Calcula_restas");
		}
		else if(JuegoElegido==3){
			
			Application.LoadLevel("Calcula_multi");
		}
		
	}
}
